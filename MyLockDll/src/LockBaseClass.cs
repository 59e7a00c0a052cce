using System;
using Utils;
using System.Reflection;
using System.Windows.Forms;

namespace MyLockDll
{
    public abstract class LockBaseClass
    {

        /// <summary>
        /// 最后错误信息
        /// </summary>
        public string LastError;
        /// <summary>
        /// 当读卡时返回读取的卡信息
        /// </summary>

        private ReadCardInfo _readInfo;
        /// <summary>
        /// 配置文件的路径与名称
        /// </summary>
        public static string configpath = AppDomain.CurrentDomain.BaseDirectory + "LockConfig.ini";

        /// <summary>
        /// 读取卡信息
        /// </summary>
        /// <returns></returns>
        public abstract bool ReadLockCard();
        /// <summary>
        /// 写卡
        /// </summary>
        /// <returns></returns>
       
        public abstract bool WriteLockCard();
        /// <summary>
        /// 挂失卡
        /// </summary>
        /// <returns></returns>
       
        public abstract bool CancelLockCard();
        /// <summary>
        /// 门锁的初始化
        /// </summary>
        /// <returns></returns>
       
        public abstract bool InitLock();
        /// <summary>
        /// 退出初始化
        /// </summary>
        /// <returns></returns>
       
        public abstract bool ExitLock();

       /// <summary>
       /// 显示配置文件
       /// </summary>
       
        public abstract void ShowConfig();

        public ReadCardInfo ReadInfo
        {
            get { return _readInfo; }
            set { _readInfo = value; }
        }

        /// <summary>
        /// 创建类的实例
        /// </summary>
        /// <param name="type"></param>
        /// <param name="lockdata"></param>
        /// <returns></returns>
        public static LockBaseClass CreateMyLockDll(string type, LockData lockdata)
        {
            object[] _parm = new object[1];
            _parm[0] = lockdata;
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                // Only types in this assembly under MyLockDll.LockKind are found. For example,
                // "MakeCard" resolves to MyLockDll.LockKind.MakeCard, and the type needs a public
                // constructor taking a single LockData.
                Type cardType = asm.GetType("MyLockDll.LockKind." + type);
                if (cardType == null) return null;
                Object obj = Activator.CreateInstance(cardType, _parm);
                if (obj != null)
                    return ((LockBaseClass)obj);

            }
            catch (Exception ex)
            {

                // Reflection wraps constructor exceptions, so the inner message is appended to
                // keep the real cause, such as a missing settings file or a bad value.
                throw new Exception(ex.Message + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }
            // This is reached when the type has no driver class, or CreateInstance returns null without throwing.
            return null;
        }

        /// <summary>
        /// This is the default section. Subclasses replace it in their constructor before reading
        /// settings.
        /// </summary>
        protected string iniSection = "UPFRT";//lock的section

        protected LockBaseClass()
        { }
    }
}
