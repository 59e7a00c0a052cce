/*
 * Renders a FastReport report, chosen by a report code, into the embedded preview and offers
 * print, design, export and zoom on the loaded report. Report inputs come from the static
 * condition list on frmCondition: GetParamList turns each condition into FieldList name/value
 * pairs, and ShowReport asks the report SOAP service for the report type and file path before
 * rendering. ShowReport runs when the form is shown, when Refresh is clicked, and after the search
 * dialog is confirmed. RptCode and lparm hold the state those paths share, and every toolbar
 * action works on pvcreports.Report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using FastReport.Preview;
using ReportModule;
using FastReport;
using BaseTools.UI;
using Utils;
using Report = ReportModule.Report;


namespace MembersApp
{
    /// <summary>
    /// 交叉报表
    /// </summary>
    public partial class frmRptCross : System.Windows.Forms.Form
    {
        #region 变量定义

        /// <summary>
        /// Set by either constructor and used to build the conditions dialog and to look up the
        /// report type and path.
        /// </summary>
        private string RptCode = "";//报表代码
        /// <summary>
        /// Holds the pairs from the most recent GetParamList call, which is what ShowReport passes
        /// to the renderer.
        /// </summary>
        private List<FieldList> lparm;//参数列表

        #endregion

        #region 窗体初始化
      
        /// <summary>
        /// 构造交叉报表
        /// </summary>
        /// <param name="code">报表代码</param>
        public frmRptCross(string code)
        {
            InitializeComponent();
            RptCode = code;
            // Index 9 is "100%" in the zoom list, so this raises cmbZoom_SelectedIndexChanged and
            // sets the preview zoom to 1.0.
            cmbZoom.SelectedIndex = 9;
        }

        /// <summary>
        /// 构造交叉报表
        /// </summary>
        /// <param name="Param">参数</param>
        public frmRptCross(string Param, bool isCross)
        {
            InitializeComponent();
            // The report code and any preset condition values are taken from Param rather than
            // passed separately.
            SetParam(Param);
            cmbZoom.SelectedIndex = 9;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="Param">参数列表符串</param>
        private void SetParam(string Param)
        {
            // Segments are split on '&': the first is "name:code", and the rest are "field:value"
            // pairs. For example, "Rpt:A1&Clerk:007" gives RptCode "A1" and then SetValue("Clerk",
            // "007", "="). A segment without ':' throws IndexOutOfRangeException, and text after a
            // second ':' in a segment is dropped.
            string[] p = Param.Split('&');
            RptCode = p[0].Split(':')[1];
            // The dialog is only constructed, never shown. Conditions are checked and written
            // through the static lcondition and SetValue, not through the instance.
            using (frmCondition sc = new frmCondition(RptCode))
            {
                if (frmCondition.lcondition == null)
                {
                    return;
                }
                // Starts at 1 to skip the segment that carried the report code. Each remaining
                // pair is applied with an "=" operator.
                for (int i = 1; i < p.Length; i++)
                {
                    string[] value = p[i].Split(':');
                    frmCondition.SetValue(value[0], value[1], "=");
                }
            }
        }

        /// <summary>
        /// 显示交叉报表
        /// </summary>
        private void ShowReport()
        {
            // Resets the zoom to 100% on every render, which again goes through the zoom handler.
            cmbZoom.SelectedIndex = 9;
            // Without a condition list there are no report inputs, so the preview keeps whatever
            // it last showed.
            if (frmCondition.lcondition == null)
            {
                return;
            }
            lparm = GetParamList(RptCode);
            // An empty condition list yields zero pairs, and the report is then not rendered.
            if (lparm.Count <= 0)
            {
                return;
            }
            //获取报表类型
            FRTClient.FRTReport.FRTReportSoapClient tmpSvr = FRTClient.FRT.FRTReportSoap.GetSoap(SysLib.SysVar.FRTIP);
            // Type and path are both looked up by HotelID plus RptCode, and each call builds its
            // own SOAP header.
            int ReportID = tmpSvr.GetReportType(FRTClient.FRT.FRTReportSoap.GetHeader(),SysLib.SysVar.HotelID, RptCode);
            //获取报表文件路径
            string FilePath = tmpSvr.GetReportPath(FRTClient.FRT.FRTReportSoap.GetHeader(),SysLib.SysVar.HotelID, RptCode);

            #region...报表路径

            // A path containing '~' is resolved against a local ReportFiles folder, with its first
            // character dropped. For example, "~Cross\A.frx" becomes BaseDirectory +
            // "ReportFiles\Cross\A.frx". Paths without '~' are used as returned.
            if (FilePath.IndexOf('~') >= 0)
            {
                IniHelper Helper = new IniHelper();
                String Debug = Helper.ReadValue("UPFRT", "Debug");
                // Only a Debug value of exactly "1" in the UPFRT section selects the fixed
                // development folder. A missing key or any other value uses the application's base
                // directory.
                if (Debug == "1")
                {
                    FilePath = @"F:\UPFRT\UPFRT\ReportFiles\" + FilePath.Substring(1, FilePath.Length - 1);
                }
                else
                {
                    FilePath = AppDomain.CurrentDomain.BaseDirectory + @"ReportFiles\" + FilePath.Substring(1, FilePath.Length - 1);
                }
            }
            
            #endregion

            // Only report type 0 is rendered here. Any other type leaves the preview unchanged.
            if (ReportID == 0)
                Report.ShowNormalReport(FilePath, lparm, pvcreports);
        }

        /// <summary>
        /// 获取参数列表
        /// </summary>
        /// <param name="rptcode">报表代码</param>
        /// <returns></returns>
        private List<ReportModule.FieldList> GetParamList(string rptcode)
        {
            // Pairs are added in the order of lcondition. Some types add two pairs: a display
            // value and the raw value.
            List<ReportModule.FieldList> ls = new List<ReportModule.FieldList>();
            // Returns null rather than an empty list when there are no conditions. ShowReport
            // tests lcondition first, so it does not reach Count on null.
            if (frmCondition.lcondition == null) return null;
            FRTClient.FRTSys.FRTSysSoapClient tmpSvr = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            // Shared across iterations, but each branch assigns it before use, so no value carries
            // over between conditions.
            string FieldValue = "";
            foreach (Condition item in frmCondition.lcondition)
            {
                // Typed conditions map to fixed report field names, while Undefined ones use the
                // condition's own sCode as the field name.
                if (item.ParamType != ParamType.Undefined)
                {
                    switch (item.ParamType)
                    {
                        // Adds ClerkName as a display value, either "全部" for an empty or "*" value
                        // or the user name from the service, and Clerk with the untouched sValue.
                        // For example, "*" gives ClerkName "全部" and Clerk "*".
                        case ParamType.收银员编号:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            else
                                FieldValue = tmpSvr.GetUserName(FRTClient.FRT.FRTSysSoap.GetHeader(),SysLib.SysVar.HotelID, FieldValue);
                            ls.Add(new FieldList()
                            {
                                FieldName = "ClerkName",
                                FieldValue = FieldValue,
                            });
                            ls.Add(new FieldList()
                            {
                                FieldName = "Clerk",
                                FieldValue = item.sValue
                            });
                            break;
                        // Only the display name is passed. It comes from the static GetPayTypeName
                        // lookup, and no raw code entry is added for this type.
                        case ParamType.付款方式:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            else
                                FieldValue = FRTClient.FRT.FRTSysSoap.GetPayTypeName(FieldValue);
                            ls.Add(new FieldList()
                            {
                                FieldName = "CashType",
                                FieldValue = FieldValue,
                            });
                            break;
                        // This and the following cases up to room type pass the value through
                        // unchanged, except that empty or "*" becomes "全部" under the listed field
                        // name.
                        case ParamType.结算账号:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "ParamID",
                                FieldValue = FieldValue,
                            });
                            break;
                        case ParamType.帐务账号:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "AccID",
                                FieldValue = FieldValue,
                            });
                            break;
                        case ParamType.房间号码:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "RMNo",
                                FieldValue = FieldValue,
                            });
                            break;
                        case ParamType.开始日期:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "BDate",
                                FieldValue = FieldValue,
                            });
                            break;
                        case ParamType.结束日期:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "EDate",
                                FieldValue = FieldValue,
                            });
                            break;
                        case ParamType.贵宾:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "VIP",
                                FieldValue = FieldValue,
                            });
                            break;
                        case ParamType.房间类型:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                                FieldValue = "全部";
                            ls.Add(new FieldList()
                            {
                                FieldName = "RMType",
                                FieldValue = FieldValue,
                            });
                            break;
                        // Works like the clerk case: ShiftName carries the looked-up class name or
                        // "全部", and Shift carries the raw sValue.
                        case ParamType.班次:
                            FieldValue = item.sValue;
                            if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                            {
                                FieldValue = "全部";
                            }
                            else
                            {
                                FieldValue = FRTClient.FRT.FRTSysSoap.GetClassName(FieldValue);
                            }
                            ls.Add(new FieldList()
                            {
                                FieldName = "ShiftName",
                                FieldValue = FieldValue
                            });
                            ls.Add(new FieldList()
                            {
                                FieldName = "Shift",
                                FieldValue = item.sValue
                            });
                            break;
                    }
                }
                else
                {
                    // Undefined conditions still get the empty or "*" to "全部" rule, keyed by
                    // sCode.
                    FieldValue = item.sValue;
                    if (string.IsNullOrEmpty(FieldValue) || FieldValue == "*")
                        FieldValue = "全部";
                    ls.Add(new FieldList()
                    {
                        FieldName =item.sCode,
                        FieldValue = FieldValue,
                    });
                }
            }
            return ls;
        }

        #endregion

        #region 查询

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetSearchCondition();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void GetSearchCondition()
        {
            // A new dialog is built on every search. Only OK rebuilds the pairs and re-renders,
            // and Cancel leaves the current preview alone.
            using (frmCondition sc = new frmCondition(RptCode))
            {
                if (sc.ShowDialog() == DialogResult.OK)
                {
                    // ShowReport rebuilds lparm from the same static conditions, so this
                    // assignment is overwritten when it renders.
                    lparm = GetParamList(RptCode);
                    ShowReport();
                }
            }
        }

        #endregion

        #region 设计

        /// <summary>
        /// 设计
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Opens the FastReport designer on the report currently loaded in the preview. Nothing
            // happens before a report has been rendered.
            if (pvcreports.Report != null)
                pvcreports.Report.Design();
        }

        #endregion

        #region 另存

        /// <summary>
        /// 另存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveReport();
        }
        /// <summary>
        /// 另存报表
        /// </summary>
        private void SaveReport()
        {
            // The order of the six filter entries defines FilterIndex 1 to 6, which Attend relies
            // on to pick an extension.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = @"PDF 文档(*.PDF)|*pdf|TXT 文档(*.TXT)|*txt|" +
                                    @"CSV 文档(*.CSV)|*csv|HTM 文档(*.HTM)|*htm|" +
                                    @"Excel 文档(*.XLS)|*xls|RTF 文档(*.RTF)|*rtf";
            if (pvcreports.Report != null)
            {

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int number = -1;
                    string fileName, fileexe;
                    // A name with no dot gets the extension of the chosen filter. For example,
                    // "sales" with filter 5 becomes "sales.xls" and then yields "XLS".
                    number = saveFileDialog.FileName.LastIndexOf('.');
                    if (number == -1)
                    {
                        Attend(saveFileDialog);
                        number = saveFileDialog.FileName.LastIndexOf('.');
                    }
                    fileName = saveFileDialog.FileName;
                    // Takes the text after the last dot and uppercases it, so "Report.Pdf" and
                    // "report.pdf" both give "PDF".
                    fileexe = fileName.Substring(number + 1, fileName.Length - number - 1).ToUpper();

                    // A name ending in a dot gives an empty extension. "report." then becomes
                    // "report..pdf" under filter 1, and the last dot yields "PDF".
                    if (fileexe == "")
                    {
                        Attend(saveFileDialog);
                        number = saveFileDialog.FileName.LastIndexOf('.');
                        fileName = saveFileDialog.FileName;
                        fileexe = fileName.Substring(number + 1, fileName.Length - number - 1).ToUpper();
                    }
                    // An existing file is removed before export. An extension outside the six
                    // listed keeps it and writes no file.
                    if (System.IO.File.Exists(saveFileDialog.FileName) && Array.IndexOf(new string[] { "PDF", "TXT", "CSV", "HTM", "XLS", "RTF" }, fileexe) >= 0)
                    {
                        System.IO.File.Delete(saveFileDialog.FileName);
                    }
                    // Matching uses the uppercased extension. An unmatched extension exports
                    // nothing and shows no message.
                    switch (fileexe)
                    {
                        case "PDF":
                            pvcreports.Report.Export(new FastReport.Export.Pdf.PDFExport(), saveFileDialog.FileName);
                            break;
                        case "TXT":
                            pvcreports.Report.Export(new FastReport.Export.Text.TextExport(), saveFileDialog.FileName);
                            break;
                        case "CSV":
                            pvcreports.Report.Export(new FastReport.Export.Csv.CSVExport(), saveFileDialog.FileName);
                            break;
                        case "HTM":
                            pvcreports.Report.Export(new FastReport.Export.Html.HTMLExport(), saveFileDialog.FileName);
                            break;
                        case "XLS":
                            pvcreports.Report.Export(new FastReport.Export.Xml.XMLExport(), saveFileDialog.FileName);
                            break;
                        case "RTF":
                            pvcreports.Report.Export(new FastReport.Export.RichText.RTFExport(), saveFileDialog.FileName);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 另存附件生成
        /// </summary>
        /// <param name="saveFileDialog"></param>
        private void Attend(SaveFileDialog saveFileDialog)
        {
            // FilterIndex is 1-based. Any value outside 1 to 6 falls back to ".pdf".
            switch (saveFileDialog.FilterIndex)
            {
                case 1:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".pdf";
                    break;
                case 2:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".txt";
                    break;
                case 3:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".csv";
                    break;
                case 4:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".htm";
                    break;
                case 5:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".xls";
                    break;
                case 6:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".rtf";
                    break;
                default:
                    saveFileDialog.FileName = saveFileDialog.FileName + ".pdf";
                    break;
            }
        }

        #endregion

        #region 刷新

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Re-renders from the current static conditions without showing the conditions dialog.
            ShowReport();
        }

        #endregion

        #region 退出

        /// <summary>
        /// 退出按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing the form disposes the preview control created by the designer code.
            this.Close();
        }

        #endregion

        /// <summary>
        /// 背景页
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 改变预览比例
        /// </summary>
        private void cmbZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no list item is selected, and parsing is skipped then.
            // "150%" becomes 150 / 100 = 1.5.
            if (cmbZoom.SelectedIndex != -1)
            {
                pvcreports.Zoom = float.Parse(cmbZoom.SelectedItem.ToString().Replace("%", "")) / 100;
            }
        }
        /// <summary>
        /// 打印报表
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (pvcreports.Report != null)
            {
                // A non-empty PrintType in the UPFRT section names the printer and turns off the
                // print dialog. When it is empty or missing, the report's own print settings are
                // used unchanged.
                IniHelper Helper = new IniHelper();
                string Print = Helper.ReadValue("UPFRT", "PrintType");
                if (!string.IsNullOrEmpty(Print))
                {
                    pvcreports.Report.PrintSettings.Printer = Print;
                    pvcreports.Report.PrintSettings.ShowDialog = false;
                }
                // 使预览开始打印。  
                pvcreports.Report.Print();
            }
        }

        /// <summary>
        /// 窗体打开事件
        /// </summary>
        private void frmRptCross_Shown(object sender, EventArgs e)
        {
            // The first render waits for Shown, after layout, and uses whatever conditions the
            // static list holds at that point, such as those applied by SetParam.
            ShowReport();
        }
    }
}
