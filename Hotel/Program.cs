using System;
using System.Windows.Forms;
using SysLib;
using Utils;

namespace Hotel
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            LoadSetting(new IniHelper());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SysVar.MainWnd = new MainForm();
            Application.Run(SysVar.MainWnd);
        }

        /// <summary>
        /// 读取Hotel.ini到SysVar
        /// </summary>
        public static void LoadSetting(IniHelper ini)
        {
            SysVar.HotelID = ini.ReadValue("FRT", "HotelID");
            SysVar.FRTIP = ini.ReadValue("FRT", "FRTIP");
            SysVar.MPSIP = ini.ReadValue("FRT", "MPSIP");
            SysVar.sysinfo.UserID = ini.ReadValue("FRT", "UserID");
            SysVar.sysinfo.UserName = ini.ReadValue("FRT", "UserName");
            SysVar.sysinfo.WorkStation = ini.ReadValue("FRT", "WorkStation");
            SysVar.sysinfo.AreaCode = ini.ReadValue("FRT", "AreaCode");
        }
    }
}
