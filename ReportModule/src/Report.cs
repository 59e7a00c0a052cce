/*
 * Loads FastReport templates (.frx) from disk, fills their parameters and named text objects,
 * binds data, and then previews, prints or exports them. Most entry points follow the same order:
 * load the template, call SetParam for caller parameters plus operator and print-time stamps,
 * register data or set the DataSet parameters, and call Prepare before ShowPrepared or Print.
 * PrintReport(rptCode, …) first looks up a report definition and its data through the FRT SOAP
 * clients, then prints with the template that definition names. The export helpers build a
 * prepared report with GetReport, write it to a GUID-named file under TempFiles with ExportFile,
 * and read that file back as bytes, a single string or a list of lines.
 */
using FastReport;
using FastReport.Preview;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using FRTClient;
using FRT = FRTClient.FRT;
using FRTSys = FRTClient.FRTSys;
using FRTReport = FRTClient.FRTReport;
using Utils;
using SysLib;

namespace ReportModule
{
    public class Report
    {
        /// <summary>
        /// Name/value pair: strName is the name of a text object in the template, and strValue is
        /// the text to put into it.
        /// </summary>
        public class CommonPram
        {
            private string strname;
            public string strName {
                get { return strname; }
                set { strname = value; } }
            private string strvalue;
            public string strValue
            {
                get { return strvalue; }
                set { strvalue = value; }
            }
        }

        /// <summary>
        /// Writes a fixed set of header texts into the report by object name: TxtID gets a single
        /// space, TxtOperate gets the current user and TxtPrintTime gets the current time in the
        /// culture's default format. Any name that the template does not contain as a TextObject is
        /// skipped without error.
        /// </summary>
        public static void LoadCommonPram(FastReport.Report report)
        {
            List<CommonPram> listpram = new List<CommonPram>();

            listpram.Add(new CommonPram { strName = "TxtID", strValue = " " });
            listpram.Add(new CommonPram { strName = "TxtOperate", strValue = SysVar.sysinfo.UserName });
            listpram.Add(new CommonPram { strName = "TxtPrintTime", strValue = DateTime.Now.ToString() });

            if (listpram != null)
            {
                if (listpram.Count > 0)
                {
                    for (int i = 0; i < listpram.Count; i++)
                    {
                        TextObject txtobj = report.FindObject(listpram[i].strName) as TextObject;
                        if (txtobj != null) txtobj.Text = listpram[i].strValue;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the template by name under BaseDirectory\ReportFiles, so "Daily" resolves to
        /// "…\ReportFiles\Daily.frx". It returns false for a null table or a missing file. The
        /// template must contain a DataBand named "Data1", because the table is registered as "rpt"
        /// and then bound to that band. It returns true even if Prepare fails.
        /// </summary>
        public static bool LoadReport(DataTable ADS, string reportfile, List<FieldList> listParm, PreviewControl bReportView)
        {
            if (ADS == null) return false;
            string ReportFile = AppDomain.CurrentDomain.BaseDirectory + "\\ReportFiles\\" + reportfile.ToString() + ".frx";
            if (!File.Exists(ReportFile))
            {
                return false;
            }
            FastReport.Report report = new FastReport.Report();
            report.Load(ReportFile);

            SetParam(report,listParm);

            report.Preview = bReportView;
            report.RegisterData(ADS, "rpt");
            DataBand db = report.FindObject("Data1") as DataBand;
            db.DataSource = report.GetDataSource("rpt");
            if (report.Prepare()) report.ShowPrepared();
            return true;
        }

        /// <summary>
        /// Resolves the template under StartupPath\ReportFiles and stamps the common header texts
        /// through LoadCommonPram instead of SetParam. No existence check is made, so a missing
        /// file reaches rpt.Load directly.
        /// </summary>
        public static void ViewReport(PreviewControl preview, string reportfile, int type)
        {
            FastReport.Report rpt = new FastReport.Report();
            string ReportFile = System.Windows.Forms.Application.StartupPath + "\\ReportFiles\\" + reportfile.ToString() + ".frx";
            rpt.Load(ReportFile);

            LoadCommonPram(rpt);

            rpt.Preview = preview;
            if (rpt.Prepare())
            {
               string ResultSQL = rpt.GetParameterValue("ResultSQL").ToString();
               rpt.ShowPrepared();
            }
        }

        /// <summary>
        /// Loads the DBFRT assembly, finds the public method funName on DBFRT.BIL.ReportData and
        /// calls it with a null target, so the method must be static. Arguments come from strPara
        /// in one of two ways, described at the branch below.
        /// </summary>
        public static object ExecFuntion(string funName, string strPara, int count)
        {
            object obj = null;
             object[] para=null;

            Assembly bilclass = System.Reflection.Assembly.Load("DBFRT");
            Type odf = bilclass.GetType("DBFRT.BIL.ReportData");
            Activator.CreateInstance(odf);
            MethodInfo methodinfo = odf.GetMethod(funName);
            // When count is above 1, the argument count comes from the split, not from count:
            // "a^b^c" gives three string arguments. When count is 1 or less, strPara is repeated
            // count times, so count 1 passes the whole string as one argument and count 0 passes
            // an empty array.
            if (count > 1)
            {
                if (!string.IsNullOrEmpty(strPara))
                {
                    string[] bs = strPara.Split('^');
                    para = new object[bs.Length];
                    for (int m = 0; m < bs.Length; m++)
                    {
                        para[m] = bs[m];
                    }
                }
            }
            else
            {
                para = new object[count];
                for (int m = 0; m < count; m++)
                {
                    para[m] = strPara;
                }
            }

            obj = methodinfo.Invoke(null, para);
            return obj;
        }

        /// <summary>
        /// Copies each FieldName/FieldValue pair into a report parameter, then always sets MianWnd
        /// and stamps TxtPrintTime and TxtOperate where those text objects exist. The print time
        /// uses a fixed pattern, so 3:05 PM on the 7th of March prints as yyyy-03-07 15:05. A null
        /// listParm skips only the caller parameters.
        /// </summary>
        public static void SetParam(FastReport.Report rpt, List<FieldList> listParm)
        {

            if (listParm != null)
            {
                for (int i = 0; i < listParm.Count; i++)
                {
                    rpt.SetParameterValue(listParm[i].FieldName, listParm[i].FieldValue);
                }
            }
            rpt.SetParameterValue("MianWnd", SysVar.MainWnd);
            TextObject txtobj = rpt.FindObject("TxtPrintTime") as TextObject;
            if (txtobj != null) txtobj.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            TextObject txtobj2 = rpt.FindObject("TxtOperate") as TextObject;
            if (txtobj2 != null) txtobj2.Text = SysVar.sysinfo.UserName;
        }

        /// <summary>
        /// reportpath is appended directly to StartupPath with no separator, so the caller must
        /// supply the leading backslash and the file extension. No Preview control is set, so
        /// ShowPrepared uses FastReport's own preview. As in LoadReport, a DataBand named "Data1"
        /// is required.
        /// </summary>
        public static bool ShowActiveReport(DataTable dtrpt, string reportpath, List<FieldList> listParm)
        {
            if (dtrpt == null) return false;
            string ReportFile = System.Windows.Forms.Application.StartupPath + reportpath;
            FastReport.Report report = new FastReport.Report();
            report.Load(ReportFile);
            SetParam(report, listParm);
            report.RegisterData(dtrpt, "rpt");
            DataBand db = report.FindObject("Data1") as DataBand;
            db.DataSource = report.GetDataSource("rpt");
            if (report.Prepare()) report.ShowPrepared();
            return true;
        }

        /// <summary>
        /// Takes a full path and binds no data source. The template gets its data only from its own
        /// dictionary and the parameters set by SetParam.
        /// </summary>
        public static bool ShowNormalReport(string reportpath, List<FieldList> listParm, PreviewControl bReportView)
        {
            FastReport.Report report = new FastReport.Report();
            if (File.Exists(reportpath))
            {
                report.Load(reportpath);
                report.Preview = bReportView;

                SetParam(report, listParm);

                if (report.Prepare()) report.ShowPrepared();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Points the template's first dictionary connection at rpt.mdb under SysVar.AppPath
        /// through the Jet OLE DB provider, so the template must define at least one connection.
        /// The DataSet and tables reach the template as parameter values (RptData, RptShift,
        /// RptUser), not as registered data sources.
        /// </summary>
        public static bool ShowNormalReport(string reportpath, DataSet ds, DataTable RptShift, DataTable RptUser, List<FieldList> listParm, PreviewControl bReportView)
        {
            if (File.Exists(reportpath))
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(reportpath);
                report.Preview = bReportView;
                report.Dictionary.Connections[0].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SysVar.AppPath + "rpt.mdb";
                report.SetParameterValue("RptData", ds);
                report.SetParameterValue("RptShift", RptShift);
                report.SetParameterValue("RptUser", RptUser);

                SetParam(report, listParm);

                if (report.Prepare()) report.ShowPrepared();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as the overload above, with an extra HotelData parameter holding hotel information.
        /// </summary>
        public static bool ShowNormalReport(string reportpath, DataSet ds, DataTable hoteldata, DataTable RptShift, DataTable RptUser, List<FieldList> listParm, PreviewControl bReportView)
        {
            if (File.Exists(reportpath))
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(reportpath);
                report.Preview = bReportView;
                report.Dictionary.Connections[0].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SysVar.AppPath + "rpt.mdb";
                report.SetParameterValue("RptData", ds);
                report.SetParameterValue("RptShift", RptShift);
                report.SetParameterValue("HotelData", hoteldata);
                report.SetParameterValue("RptUser", RptUser);

                SetParam(report, listParm);

                if (report.Prepare()) report.ShowPrepared();
                return true;
            }
            return false;
        }

        /// <summary>
        /// A path containing '~' is rebuilt under BaseDirectory\ReportFiles with its first
        /// character dropped, so "~Sales.frx" becomes "…\ReportFiles\Sales.frx". Only a leading
        /// tilde is removed cleanly.
        /// </summary>
        public static bool ViewReport(string reportpath, List<FieldList> listParm, PreviewControl bReportView)
        {
            if (reportpath.IndexOf('~') >= 0)
            {
                reportpath = AppDomain.CurrentDomain.BaseDirectory + "ReportFiles\\" + reportpath.Substring(1, reportpath.Length - 1);
            } 
            FastReport.Report report = new FastReport.Report();
            if (File.Exists(reportpath))
            {
                report.Load(reportpath);
                report.Preview = bReportView;

                SetParam(report, listParm);

                if (report.Prepare()) report.ShowPrepared();
                return true;
            }
            return false;
        }


      /// <summary>
      /// 根据报表Code打印报表
      /// </summary>
      /// <param name="rptCode">报表Code</param>
      /// <returns></returns>
        public static bool PrintReport(string rptCode,List<FieldList> listParm)
        {
            // The shift-class lookup (ClassID, CName from bCashClasses) is fetched before anything
            // else and passed to the template later as RptShift.
            FRTSys.FRTSysSoapClient client = FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable shiftclass = client.SelectCodeInfo(FRT.FRTSysSoap.GetHeader(), "bCashClasses", "ClassID,CName", "");//换班类

            // Filters the cached hotel users down to the current HotelID; the template receives
            // them as RptUser.
            DataTable RptUser = CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'");

            string retMesg;
            // The argument string for the server-side data function is the hotel ID followed by
            // the caller values, all joined with '^'. For example, HotelID "H1" with values "2024"
            // and "A" gives "H1^2024^A", and an empty list gives "H1^".
            string paravalue = SysVar.HotelID + "^" + GetParams(listParm);
            FRTReport.FRTReportSoapClient DBClient = FRT.FRTReportSoap.GetSoap(SysVar.FRTIP);
            // Single quotes in rptCode are doubled so the code stays inside the SQL string
            // literal: O'K becomes O''K. Fields are read from the first returned row only, so the
            // lookup must return at least one row.
            DataTable dt = DBClient.SelectReports(FRT.FRTReportSoap.GetHeader(), SysVar.HotelID, " and code='" + (rptCode == null ? null : rptCode.Replace("'", "''")) + "'");

            int rpttype = ParamUtil.ToInt(dt.Rows[0]["rpttype"]);
            string datawindow = ParamUtil.ToStr(dt.Rows[0]["DataWindow"]);
            int nparamcnt = ParamUtil.ToInt(dt.Rows[0]["paramcnt"]);
            string funname = ParamUtil.ToStr(dt.Rows[0]["funname"]);
            int nType = ParamUtil.ToInt(dt.Rows[0]["Type"]);//0 本地 1 网络

            // The data function runs on the server, using the parameter count and function name
            // from the report definition. retMesg carries any message, and it is shown only when
            // no DataSet comes back.
            DataSet reportdata = DBClient.FRTReportData(FRT.FRTReportSoap.GetHeader(), SysVar.HotelID, nparamcnt, funname, paravalue, out retMesg);


            // A DataWindow value containing '~' is relative to a ReportFiles folder. The
            // UPFRT/Debug INI flag set to "1" picks a fixed development folder; otherwise
            // BaseDirectory\ReportFiles is used. The first character is dropped in both cases.
            if (datawindow.IndexOf('~') >= 0)
            {
                IniHelper ini = new IniHelper();
                string debug = ini.ReadValue("UPFRT", "Debug");


                if (debug == "1")
                {
                    datawindow = "E:\\WebUPFRT\\UPFRT\\ReportFiles\\" + datawindow.Substring(1, datawindow.Length - 1);
                }
                else {
                    datawindow = AppDomain.CurrentDomain.BaseDirectory + "ReportFiles\\" + datawindow.Substring(1, datawindow.Length - 1);

                }
            }
            // A missing DataSet ends the call with false before any template is loaded.
            if (reportdata == null)
            {
                if (!string.IsNullOrEmpty(retMesg))
                {
                    MessageBox.Show(retMesg);
                }
                return false;
            }

            FastReport.Report report = new FastReport.Report();
            if (File.Exists(datawindow))
            {
                report.Load(datawindow);
                // As in the ShowNormalReport overloads, the template's first connection is pointed
                // at rpt.mdb, so the template must define one.
                report.Dictionary.Connections[0].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SysVar.AppPath + "rpt.mdb";

                SetParam(report, listParm);
                report.SetParameterValue("RptData", reportdata);
                report.SetParameterValue("RptShift", shiftclass);
                report.SetParameterValue("HotelData", SysVar.HotelData);
                report.SetParameterValue("RptUser", RptUser);


            // The UPFRT/PrintType INI entry, when set, names the printer and turns off the print
            // dialog. When it is empty, FastReport's default printer settings apply.
            IniHelper ini = new IniHelper();
            string printername = ini.ReadValue("UPFRT", "PrintType");
            
           
            if (!string.IsNullOrEmpty(printername))
             {
                 report.PrintSettings.Printer = printername;
                 report.PrintSettings.ShowDialog = false;
             }

                 
                // Printing happens only if Prepare succeeds, but true is returned once the
                // template exists, whatever the print outcome.
                if (report.Prepare()) report.Print();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 传入的参数组装 ^ 隔开
        /// </summary>
        /// <param name="fl"></param>
        /// <returns></returns>
        public static string GetParams(List<FieldList> fl) {
            string param = "";
            for (int i = 0; i < fl.Count; i++)
            {
                param += fl[i].FieldValue+"^";
            }
            if (param.Length > 0) param = param.Substring(0, param.Length - 1);
            return param;
        }

        /// <summary>
        /// 根据报表Code 本机打印
        /// </summary>
        /// <param name="rptcode"></param>
        /// <param name="listParm"></param>
        /// <returns></returns>
        public static bool PrintReportCode(string rptcode, List<FieldList> listParm)
        {
            string ReportFile = AppDomain.CurrentDomain.BaseDirectory + "ReportFiles\\" + rptcode + ".frx";

            FastReport.Report report = new FastReport.Report();
            if (File.Exists(ReportFile))
            {
                report.Load(ReportFile);
                SetParam(report, listParm);
                if (report.Prepare()) report.Print();
                return true;
            }
            return false;
        }

        public static bool ShowTempReport() {
            
            return true;
        }

        /// <summary>
        /// Copies the rows whose Type column equals stype into a new table with the same schema;
        /// Clone copies columns but no rows. stype is inserted unquoted into the filter expression,
        /// so it must already be a valid literal for that column.
        /// </summary>
        private static DataTable GetDataTable(DataTable dt, string stype)
        {
            DataTable newDT = dt.Clone();
            DataRow[] fRows = dt.Select("Type = " + stype);

            for (int i = 0; i < fRows.Length; i++)
            {
                DataRow newRow = newDT.NewRow();
                newRow.ItemArray = fRows[i].ItemArray;
                newDT.Rows.Add(newRow);
            }

            return newDT;
        }

        /// <summary>
        /// Binds the table as "rep" to the DataBand "Data1" and writes caller values straight into
        /// text objects named by FieldName, not into parameters. It also sets Clerk to the current
        /// user and relamount and amount to 0. A null or empty PrinterName leaves the printer
        /// choice to the template's own print settings.
        /// </summary>
        public static bool PrintReport(DataTable ADS, string reportfile, string PrinterName, List<FieldList> fieldlist)
        {
            if (ADS == null) return false;
            string ReportFile = Application.StartupPath + "\\ReportFiles\\" + reportfile.ToString() + ".frx";
            FastReport.Report report = new FastReport.Report();
            if (!File.Exists(ReportFile)) return false;
            report.Load(ReportFile);

            report.RegisterData(ADS, "rep");
            DataBand db = report.FindObject("Data1") as DataBand;
            db.DataSource = report.GetDataSource("rep");

            if (fieldlist != null)
            {
                if (fieldlist.Count > 0)
                {
                    for (int i = 0; i < fieldlist.Count; i++)
                    {
                        TextObject txtobj = report.FindObject(fieldlist[i].FieldName) as TextObject;
                        if (txtobj != null) txtobj.Text = fieldlist[i].FieldValue;
                    }
                }
            }

            report.SetParameterValue("Clerk", SysVar.sysinfo.UserName);
            report.SetParameterValue("relamount",0);
            report.SetParameterValue("amount",0);

            if (!string.IsNullOrEmpty(PrinterName)) report.PrintSettings.Printer = PrinterName;

            report.Print();
            return true;
        }



        /// <summary>
        /// Opens the file read-only and converts the whole stream to a byte array through StreamCls
        /// before closing it.
        /// </summary>
        public static byte[] OutputReportStream(string APath)
        {
            FileStream FS = new FileStream(APath, FileMode.Open, FileAccess.Read);
            byte[] StreamBuffer = Utils.StreamCls.StreamToByte(FS);
            FS.Close();
            return StreamBuffer;
        }

        /// <summary>
        /// Reads the whole file and removes form-feed characters, which would otherwise separate
        /// the pages of a text export.
        /// </summary>
        public static string ReadReportString(string APath)
        {
            string res = File.ReadAllText(APath);
            res = res.Replace("\f", "");
            return res;
        }

        /// <summary>
        /// Returns the file's lines in order, without line terminators. An empty file gives an
        /// empty list.
        /// </summary>
        public static List<string> ReadReportBuilder(string APath)
        {
            List<string> list = new List<string>();

            using (var sr = File.OpenText(APath))
            {
                var line = "";
                while ((line = sr.ReadLine()) != null)
                {
                    list.Add(line);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds and prepares a report from BaseDirectory\ReportFiles\&lt;reportfile&gt;.frx with
        /// the table bound as "rep" to "Data1" and caller values written into matching text
        /// objects. It returns null only when the template file is missing. The prepared report is
        /// what ExportFile expects.
        /// </summary>
        public static FastReport.Report GetReport(System.Data.DataTable ADS, List<FieldList> fieldlist, string reportfile)
        {
            string ReportFile = AppDomain.CurrentDomain.BaseDirectory + "\\ReportFiles\\" + reportfile.ToString() + ".frx";
            FastReport.Report report = new FastReport.Report();
            if (!File.Exists(ReportFile))
            {
                return null;
            }
            report.Load(ReportFile);

            report.RegisterData(ADS, "rep");
            DataBand db = report.FindObject("Data1") as DataBand;
            db.DataSource = report.GetDataSource("rep");

            if (fieldlist != null)
            {
                if (fieldlist.Count > 0)
                {
                    for (int i = 0; i < fieldlist.Count; i++)
                    {
                        TextObject txtobj = report.FindObject(fieldlist[i].FieldName) as TextObject;
                        if (txtobj != null)
                        {
                            txtobj.Text = fieldlist[i].FieldValue;
                        }
                    }
                }
            }

            report.Prepare();
            return report;
        }

        /// <summary>
        /// Writes the report to BaseDirectory\TempFiles under a fresh GUID name with an extension
        /// chosen by type. The type is matched without regard to case, so "pdf" and "PDF" behave
        /// the same. Unknown types return "" without exporting, and "" is also returned if no file
        /// appears after the export. The TempFiles folder must already exist.
        /// </summary>
        public static string ExportFile(FastReport.Report AReport, string AExportType)
        {
            string AFileName = AppDomain.CurrentDomain.BaseDirectory + "\\TempFiles\\" + Guid.NewGuid().ToString();
            switch (AExportType.ToUpper())
            {
                case "PDF":
                    FastReport.Export.Pdf.PDFExport PDF = new FastReport.Export.Pdf.PDFExport();
                    AFileName = AFileName + ".pdf";
                    AReport.Export(PDF, AFileName);
                    break;
                case "RTF":
                    FastReport.Export.RichText.RTFExport RTF = new FastReport.Export.RichText.RTFExport();
                    AFileName = AFileName + ".rtf";
                    AReport.Export(RTF, AFileName);
                    break;
                case "TXT":
                    FastReport.Export.Text.TextExport TXT = new FastReport.Export.Text.TextExport();
                    AFileName = AFileName + ".txt";
                    AReport.Export(TXT, AFileName);
                    break;
                default:
                    return "";
            }
            if (File.Exists(AFileName))
            {
                return AFileName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the text export as raw bytes, or null when either the template or the export
        /// file is missing.
        /// </summary>
        public static byte[] ExportTXTByte(System.Data.DataTable ADS, List<FieldList> fieldlist, string reportfile)
        {
            FastReport.Report tmpReport = GetReport(ADS, fieldlist, reportfile);
            if (tmpReport == null)
            {
                return null;
            }

            string tmpFileName = ExportFile(tmpReport, "TXT");
            if (String.IsNullOrEmpty(tmpFileName))
            {
                return null;
            }
            else
            {
                return OutputReportStream(tmpFileName);
            }
        }

        /// <summary>
        /// Returns the text export split into lines. A missing template returns null, but a failed
        /// export passes "" on to ReadReportBuilder.
        /// </summary>
        public static List<string> ExportTXTBuilder(System.Data.DataTable ADS, List<FieldList> fieldlist, string reportfile)
        {
            FastReport.Report tmpReport = GetReport(ADS, fieldlist, reportfile);
            if (tmpReport == null)
            {
                return null;
            }

            string tmpFileName = ExportFile(tmpReport, "TXT");
            return ReadReportBuilder(tmpFileName);
        } 

        /// <summary>
        /// Returns the whole text export with page breaks removed, or "" when the template is
        /// missing.
        /// </summary>
        public static string ExportTXTString(System.Data.DataTable ADS, List<FieldList> fieldlist, string reportfile)
        {
            FastReport.Report tmpReport = GetReport(ADS, fieldlist, reportfile);
            if (tmpReport == null)
            {
                return "";
            }
            string tmpFileName = ExportFile(tmpReport, "TXT");
            return ReadReportString(tmpFileName);
        }
    }
}
