using MyLockDll;
using Utils;

namespace LockModule
{
    /// <summary>
    /// 门锁设置
    /// </summary>
    public static class Lock
    {
        /// <summary>
        /// 所用门锁(LockList的键):门锁配置文件[UPFRT]节的LockType
        /// </summary>
        public static string GetLockType()
        {
            return new IniHelper(LockBaseClass.configpath).ReadValue("UPFRT", "LockType");
        }
    }
}
