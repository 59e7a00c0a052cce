/*
 * Looks up a cash report by code, fetches its data from the report web services and renders it
 * into the embedded FastReport preview. Each code-based constructor does this in order: read the
 * report row, build a caret-joined parameter string, request the data set, resolve the template
 * path, then call Report.ShowNormalReport with pvcreports as the target. The DataTable constructor
 * only stores its arguments and calls LoadRpt. The design button works on whatever report the
 * preview holds and is hidden for every user except ADMIN.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BaseTools.UI;
using SysLib;
using FastReport.Preview;
using FRTClient.FRT;
using Utils;


namespace ReportModule
{
    public partial class frmCashRptView : FormBase
    {
        /// <summary>
        /// Only the DataTable constructor assigns dt and fl; the code-based constructors leave both
        /// null.
        /// </summary>
        public DataTable dt = null;

        public List<FieldList> fl;

        public frmCashRptView(DataTable dt, string rptName, List<FieldList> fl)
        {
            this.InitializeComponent();
            this.fl = fl;
            this.dt = dt;
            this.LoadRpt(rptName);
        }

        public frmCashRptView(string rptCode, List<FieldList> fl)
        {
            this.InitializeComponent();
            FRTClient.FRTSys.FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);

            // The cash-class code table with ClassID and CName columns is passed to the renderer
            // alongside the current hotel's row from SysVar.HotelUser.
            DataTable dtcode = soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bCashClasses", "ClassID,CName", "");
            DataTable dtHotel = CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'");

            string errorstr;
            // The hotel ID always comes first, so hotel H with field values A and B gives "H^A^B",
            // and an empty field list gives "H^".
            string otherParam = SysVar.HotelID + "^" + GetParams(fl);

            FRTClient.FRTReport.FRTReportSoapClient bsoap = FRTReportSoap.GetSoap(SysVar.FRTIP);
            // Single quotes in the code are doubled so the value stays one quoted literal in the
            // filter. The reads below use Rows[0], so an empty result throws there.
            DataTable dtRpt = bsoap.SelectReports(FRTReportSoap.GetHeader(), SysVar.HotelID, " and code='" + (rptCode ?? "").Replace("'", "''") + "'");

            int rpttype = ParamUtil.ToInt(dtRpt.Rows[0]["rpttype"]);
            string DataWindow = ParamUtil.ToStr(dtRpt.Rows[0]["DataWindow"]);

            int paramcnt = ParamUtil.ToInt(dtRpt.Rows[0]["paramcnt"]);
            string funname = ParamUtil.ToStr(dtRpt.Rows[0]["funname"]);
            int type = ParamUtil.ToInt(dtRpt.Rows[0]["Type"]);
            DataSet ds = bsoap.FRTReportData(FRTReportSoap.GetHeader(), SysVar.HotelID, paramcnt, funname, otherParam, out errorstr);


            
            // A '~' anywhere makes the first character be dropped and a folder prefixed. For
            // example, "~cash.frx" becomes BaseDirectory + "ReportFiles\cash.frx", or the fixed
            // folder when the UPFRT Debug setting is "1". Without a '~', the stored value is used
            // as the template path unchanged.
            if (DataWindow.IndexOf('~') >= 0)
            {

                IniHelper Ini = new IniHelper();
                string Ispath = Ini.ReadValue("UPFRT", "Debug");

                if (Ispath == "1")
                {
                    DataWindow = @"E:\WebUPFRT\UPFRT\ReportFiles\" + DataWindow.Substring(1, DataWindow.Length - 1);
                }
                else
                {
                    DataWindow = AppDomain.CurrentDomain.BaseDirectory + @"ReportFiles\" + DataWindow.Substring(1, DataWindow.Length - 1);
                }
            }

            // A null data set with an empty error string shows nothing and leaves the preview
            // blank.
            if (ds == null)
            {
                if (!string.IsNullOrEmpty(errorstr))
                    MessageBox.Show(errorstr);
            }
            else
                Report.ShowNormalReport(DataWindow, ds, dtcode, dtHotel, fl, pvcreports);
        }

        /// <summary>
        /// Same steps as the two-argument code constructor. The only difference is that the window
        /// title is replaced first.
        /// </summary>
        public frmCashRptView(string rptCode, string titel, List<FieldList> fl)
        {
            this.InitializeComponent();
            this.Text = titel;
            FRTClient.FRTSys.FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);

            DataTable dtcode = soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bCashClasses", "ClassID,CName", "");
            DataTable dtHotel = CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'");

            string errorstr;
            string otherParam = SysVar.HotelID + "^" + GetParams(fl);

            FRTClient.FRTReport.FRTReportSoapClient bsoap = FRTReportSoap.GetSoap(SysVar.FRTIP);
            DataTable dtRpt = bsoap.SelectReports(FRTReportSoap.GetHeader(), SysVar.HotelID, " and code='" + (rptCode ?? "").Replace("'", "''") + "'");

            int rpttype = ParamUtil.ToInt(dtRpt.Rows[0]["rpttype"]);
            string DataWindow = ParamUtil.ToStr(dtRpt.Rows[0]["DataWindow"]);

            int paramcnt = ParamUtil.ToInt(dtRpt.Rows[0]["paramcnt"]);
            string funname = ParamUtil.ToStr(dtRpt.Rows[0]["funname"]);
            int type = ParamUtil.ToInt(dtRpt.Rows[0]["Type"]);
            DataSet ds = bsoap.FRTReportData(FRTReportSoap.GetHeader(), SysVar.HotelID, paramcnt, funname, otherParam, out errorstr);

            if (DataWindow.IndexOf('~') >= 0)
            {

                IniHelper Ini = new IniHelper();
                string Ispath = Ini.ReadValue("UPFRT", "Debug");

                if (Ispath == "1")
                {
                    DataWindow = @"E:\WebUPFRT\UPFRT\ReportFiles\" + DataWindow.Substring(1, DataWindow.Length - 1);
                }
                else
                {
                    DataWindow = AppDomain.CurrentDomain.BaseDirectory + @"ReportFiles\" + DataWindow.Substring(1, DataWindow.Length - 1);
                }
            }

            if (ds == null)
            {
                if (!string.IsNullOrEmpty(errorstr))
                    MessageBox.Show(errorstr);
            }
            else
                Report.ShowNormalReport(DataWindow, ds, dtcode, dtHotel, fl, pvcreports);
        }

        /// <summary>
        /// Joins each FieldValue with '^' and trims the trailing separator, so values A, B, C give
        /// "A^B^C". An empty list gives "", because the trim runs only when something was appended.
        /// </summary>
        private string GetParams(List<FieldList> fl)
        {
            string paramStr = "";
            for (int i = 0; i < fl.Count; i++)
            {
                paramStr += fl[i].FieldValue + "^";
            }
            if (paramStr.Length > 0)
                paramStr = paramStr.Substring(0, paramStr.Length - 1);
            return paramStr;
        }

        private void LoadRpt(string rptName)
        {
            string xmsreport = rptName;
            List<FieldList> dtRptlist = new List<FieldList>();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The preview holds no report if loading failed or was never done, so the null check keeps
        /// Design from being called on nothing.
        /// </summary>
        private void btnDes_Click(object sender, EventArgs e)
        {
            if (this.pvcreports.Report != null)
                this.pvcreports.Report.Design();
        }

        private void frmCashRptView_Load(object sender, EventArgs e)
        {
            // ToUpper makes the check case-insensitive, so "admin" also keeps the design button
            // visible.
            if (SysVar.sysinfo.UserID.ToUpper() != "ADMIN")
            {
                btnDes.Visible = false;
            }
        }
    }
}
