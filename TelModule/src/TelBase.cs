using System;

namespace TelModule.TelClass
{
    /// <summary>
    /// 电话计费采集接口的基类
    /// </summary>
    public abstract class TelBase
    {
        /// <summary>
        /// 配置文件的路径与名称
        /// </summary>
        public static string configpath = AppDomain.CurrentDomain.BaseDirectory + "TelConfig.ini";

        /// <summary>
        /// 开始采集
        /// </summary>
        public abstract bool StartConsume();

        /// <summary>
        /// 停止采集
        /// </summary>
        public abstract bool StopConsume();

        /// <summary>
        /// 显示配置
        /// </summary>
        public abstract void ShowConfig();
    }
}
