using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;
using Utils;

namespace Hotel
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            // Settings must be read first because LoadServerData needs FRTIP and HotelID.
            LoadSetting(new IniHelper());
            LoadServerData();
            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // MainWnd is set before Run so other code can reach the main window while it is shown.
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

        /// <summary>
        /// 从服务器取酒店用户、本酒店资料和代码表
        /// </summary>
        public static void LoadServerData()
        {
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            string hotel = "HotelID = '" + CommUtil.ReplaceStr(SysVar.HotelID) + "'";
            // Users of all hotels are kept. Callers such as frmGetCode narrow them by HotelID.
            SysVar.HotelUser = soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "uUser", "HotelID,UserID,UsrName", "");
            SysVar.HotelData = CommUtil.CopyToDataTable(soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bHotel", "*", ""), hotel);
            DataTable codes = soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bCode", "HotelID,CodeType,CodeCode,CodeName", "");
            foreach (SysVar.CodeType ct in Enum.GetValues(typeof(SysVar.CodeType)))
                SysVar.sysinfo.CodeInfo[ct] = CommUtil.CopyToDataTable(codes, hotel + " and CodeType = '" + ct + "'");
        }
    }
}
