using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SysLib
{
    /// <summary>
    /// 系统全局变量,程序启动时由Hotel.ini和服务器数据填写
    /// </summary>
    public static class SysVar
    {
        /// <summary>
        /// 操作状态:1-新增，2-修改
        /// </summary>
        public enum TStat { Add = 1, Edit = 2 }

        /// <summary>
        /// 代码种类(cmbCode按此取代码列表)
        /// </summary>
        public enum TCodeKind { MsgCategory, MsgSendMode, MsgReadMode, cConsumeType }

        /// <summary>
        /// sysinfo.CodeInfo中的代码表
        /// </summary>
        public enum CodeType { Duty }

        public static string HotelID = "";
        /// <summary>
        /// 前台服务地址
        /// </summary>
        public static string FRTIP = "";
        /// <summary>
        /// 会员服务地址
        /// </summary>
        public static string MPSIP = "";
        /// <summary>
        /// 程序目录,以目录分隔符结尾
        /// </summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// 酒店用户(HotelID, UserID, UsrName)
        /// </summary>
        public static DataTable HotelUser = new DataTable();
        /// <summary>
        /// 酒店资料
        /// </summary>
        public static DataTable HotelData = new DataTable();
        public static Form MainWnd;
        public static Color DefBackColor = Color.FromArgb(128, 211, 113);
        /// <summary>
        /// 是否启用会员(由授权决定)
        /// </summary>
        public static bool HasLANNEVEL;
        public static SysInfo sysinfo = new SysInfo();

        /// <summary>
        /// 当前操作员和工作站
        /// </summary>
        public class SysInfo
        {
            public string UserID = "";
            public string UserName = "";
            public string WorkStation = "";
            public string AreaCode = "";
            /// <summary>
            /// 代码表(CodeCode, CodeName)
            /// </summary>
            public Dictionary<CodeType, DataTable> CodeInfo = new Dictionary<CodeType, DataTable>();
        }
    }
}
