/*
 * Shows a report fetched from a server in a preview pane, with buttons to search, refresh, print,
 * open the designer, export to a file and change zoom. The report's query conditions live in the
 * static frmCondition.lcondition list, which two of the constructors fill in ahead of time. When
 * the form is shown, it loads the shift and user tables and then runs ShowReport. ShowReport looks
 * up the report row by RptCode and joins the condition values into a caret-separated string. It
 * then calls one of two SOAP services according to the row's Type and passes the returned DataSet
 * and the template path to Report.ShowNormalReport. Search reopens the condition dialog and reruns
 * the report on OK; Save exports the previewed report based on the chosen file's extension.
 */
namespace ReportModule
{
    using BaseTools;
    using BaseTools.Controls;
    using BaseTools.UI;
    using FastReport;
    using FastReport.Export.Csv;
    using FastReport.Export.Html;
    using FastReport.Export.Pdf;
    using FastReport.Export.RichText;
    using FastReport.Export.Text;
    using FastReport.Export.Xml;
    using FastReport.Preview;
    using FRTClient;
    using FRTClient.FRT;
    using FRTClient.FRTReport;
    using FRTClient.FRTSys;
    using FRTClient.Web;
    using FRTClient.WebReport;
    using SysLib;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Utils;

    public class frmRptCross : Form
    {
        /// <summary>
        /// Report code used both to build the condition dialog and to look up the report row; every
        /// constructor sets it before anything reads it.
        /// </summary>
        private string RptCode;
        /// <summary>
        /// Filled by SetClass when the form is shown and passed, together with RptUser, to every
        /// ShowNormalReport call, so SetClass must run before the first ShowReport.
        /// </summary>
        private DataTable RptShift;
        private DataTable RptUser;        
        private Panel panel2;
        private Panel panel3;
        private ComboBox cmbZoom;
        private Label lable1;
        private PreviewControl pvcreports;
        /// <summary>
        /// Display name/value pairs built from the current conditions; ShowReport rebuilds them on
        /// every run and passes them to the report.
        /// </summary>
        List<FieldList> lparm;
        private IContainer components = null;
        private PrintDocument printDocument1;
        private MyButton btnReflesh;
        private MyButton btnCancel;
        private MyButton btnSave;
        private MyButton btnSet;
        private MyButton btnSearch;
        private MyButton btnPrint;
        private ImageList imgList;

        public frmRptCross(string code)
        {
            this.InitializeComponent();            
            this.RptCode = code;
            // Index 9 is the "100%" item; setting it raises cmbZoom_SelectedIndexChanged, which
            // sets the preview zoom to 1.0.
            this.cmbZoom.SelectedIndex = 9;
        }

        /// <summary>
        /// Param is an '&amp;'-separated list of key:value segments whose first segment carries the
        /// report code, for example "RPTCODE:R002&amp;POSGROUPID:5".
        /// </summary>
        public frmRptCross(string Param, bool isCross)
        {
            this.InitializeComponent();
            this.SetParam(Param);       
            this.cmbZoom.SelectedIndex = 9;  
           
        } 
        
        public frmRptCross(string code, List<FieldList> fl)
        {
            this.InitializeComponent();
            // RptCode must be assigned before SetParam, because SetParam builds the condition form
            // from it.
            this.RptCode = code;
            this.SetParam(fl);         
            this.cmbZoom.SelectedIndex = 9;
        }

        private  void SetParam(List<FieldList> fl)
        {
            // The condition form is constructed but never shown; values are written through static
            // frmCondition members, and nothing is set when lcondition is null.
            using (frmCondition frm = new frmCondition(RptCode))
            {
                if (frmCondition.lcondition == null) return;
                for (int i = 0; i < fl.Count; i++)
                {                    
                    // Each supplied field is set as an equality condition; the order of fl does
                    // not matter, since each value is addressed by field name.
                    frmCondition.SetValue(fl[i].FieldName, fl[i].FieldValue, "=");                   
                }
            }
        }

        private  void SetParam(string Param)
        {
            //RPTCODE:R002&DATESTART:2008-04-28&DATEEND:2008-04-29&POSGROUPID:空
            string[] lparm = Param.Split('&');
            // Only the value of the first segment is used, so its key name is ignored;
            // "RPTCODE:R002" gives RptCode "R002".
            this.RptCode = lparm[0].Split(':')[1];
            using (frmCondition FrmCon = new frmCondition(RptCode))
            {
                if (frmCondition.lcondition == null) return;
                for (int i = 1; i < lparm.Length; i++)
                {                
                    // The split cuts at every colon and only the first two pieces are used:
                    // "POSGROUPID:5" sets POSGROUPID to "5", while "A:B:C" sets A to "B". A
                    // segment with no colon throws when sPParms[1] is read.
                    string[] sPParms = lparm[i].Split(':');                                                             
                        frmCondition.SetValue(sPParms[0], sPParms[1], "=");  
                }
            }
            
        }

        private void SetClass()
        {
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);            
            // Loads ClassID and CName from bCashClasses through the FRT service; RptUser is the
            // hotel user table filtered to the current HotelID.
            RptShift = soap.SelectCodeInfo(FRTSysSoap.GetHeader(),"bCashClasses", "ClassID,CName", "");
            RptUser = CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'");            
        }

        private void ShowReport()
        {
            // Resets the preview zoom to 100% on every run, including refreshes.
            cmbZoom.SelectedIndex = 9;
            if (frmCondition.lcondition == null)
                return;
            lparm = GetParamList(this.RptCode);
            if (lparm.Count <= 0)
                return;
            FRTReportSoapClient soap = FRTReportSoap.GetSoap(SysVar.FRTIP);
            // Single quotes in the code are doubled before the code is embedded in the filter;
            // only the first matching row is read.
            DataTable Rtable = soap.SelectReports(FRTReportSoap.GetHeader(), SysVar.HotelID, " and code='" + (this.RptCode ?? "").Replace("'", "''") + "'");
            int iReportType = ParamUtil.ToInt(Rtable.Rows[0]["rpttype"]);

            string Dwindow = ParamUtil.ToStr(Rtable.Rows[0]["DataWindow"]);
            // A '~' marks a relative template path. The first character is dropped and the rest is
            // placed under a ReportFiles folder, so "~A.frx" becomes BaseDirectory +
            // "ReportFiles\\A.frx".
            if (Dwindow.IndexOf('~') >= 0)
            {
                IniHelper h = new IniHelper();
                string sDebug = h.ReadValue("UPFRT", "Debug");
                // When the ini Debug flag is "1", a fixed absolute folder replaces the application
                // base folder.
                if (sDebug == "1")
                {
                    Dwindow = "E:\\WebUPFRT\\UPFRT\\ReportFiles\\" + Dwindow.Substring(1, Dwindow.Length - 1);
                }
                else
                {
                    Dwindow = System.AppDomain.CurrentDomain.BaseDirectory + "ReportFiles\\" + Dwindow.Substring(1, Dwindow.Length - 1);
                }
            }

            // The parameter count and function name come from the report row and are passed
            // unchanged to the data service.
            int Pcount = ParamUtil.ToInt(Rtable.Rows[0]["paramcnt"]);
            string FuncName = ParamUtil.ToStr(Rtable.Rows[0]["funname"]);


            int iType = ParamUtil.ToInt(Rtable.Rows[0]["Type"]);

            // Types 1 and 3 go to the FRT service with the hotel ID prepended to the parameters.
            // Type 2 goes to the LANNEVEL service without it. Type 4 uses the FRT service without it
            // but also passes HotelData. Any other type shows nothing.
            if (iType == 1 || iType == 3)
            {
                // With HotelID "H1" and condition values "a" and "b", Param becomes "H1^a^b".
                string Param = SysVar.HotelID + "^" + GetParams();
                string Reason = "";
                DataSet ds = soap.FRTReportData(FRTReportSoap.GetHeader(), SysVar.HotelID, Pcount, FuncName, Param, out Reason);
                // When no DataSet comes back, the previous preview stays as it is and the server's
                // reason, if any, is shown.
                if (ds == null)
                {
                    if (!string.IsNullOrEmpty(Reason))
                    {
                        MessageBox.Show(Reason);                        
                    }
                    return;
                }
                Report.ShowNormalReport(Dwindow, ds, RptShift,RptUser,lparm, pvcreports);
            }
            else if (iType == 2)
            {
                string Param = GetParams();
                string Reason = "";

                // The LANNEVEL service is reached at the MPSIP address and returns its reason
                // through a ref argument rather than an out argument.
                WebReportSoapClient wsoap = WSReportSoap.GetSoap(SysVar.MPSIP);
                DataSet ds= wsoap.LANNEVELReportData(WSReportSoap.GetHeader(), SysVar.HotelID, Pcount, FuncName, Param, ref Reason);
                if (ds == null)
                {
                    if (!string.IsNullOrEmpty(Reason))
                    {
                        MessageBox.Show(Reason);
                    }
                    return;
                }
                Report.ShowNormalReport(Dwindow, ds, RptShift, RptUser, lparm, pvcreports);
               
            }
            else if (iType == 4)
            {
                string Param = GetParams();
                string Reason = "";
                DataSet ds = soap.FRTReportData(FRTReportSoap.GetHeader(), SysVar.HotelID, Pcount, FuncName, Param, out Reason);
                if (ds == null)
                {
                    if (!string.IsNullOrEmpty(Reason))
                    {
                        MessageBox.Show(Reason);
                    }
                    return;
                }
                // This overload also receives SysVar.HotelData; the other two branches do not pass
                // it.
                Report.ShowNormalReport(Dwindow, ds, SysVar.HotelData, RptShift, RptUser, lparm, pvcreports);
            }      
        }


        /// <summary>
        /// Joins every condition's sValue in list order with '^' and strips the trailing caret.
        /// Empty values keep their slot, so "A", "" and "B" give "A^^B", and an empty list gives
        /// "". The service depends on this order matching the report's parameter order.
        /// </summary>
        private string GetParams()
        {
            string Param = "";
            for (int i = 0; i < frmCondition.lcondition.Count; i++)
            {
                Param += frmCondition.lcondition[i].sValue + "^";
            }
            if (Param.Length > 0)
                Param = Param.Substring(0, Param.Length - 1);           
            
            return Param;
        }

        private List<FieldList> GetParamList(string rptcode)
        {            
            List<FieldList> lfl = new List<FieldList>();
            // Returns null, not an empty list, when there are no conditions; ShowReport has
            // already checked for that case before calling.
            if (frmCondition.lcondition == null) return null;
            String val = "";
            foreach(Condition c in frmCondition.lcondition)
            {
                val = c.sValue;
                // An empty value or "*" is shown as "全部" in the report parameters, but GetParams
                // still sends the raw value to the service.
                if (string.IsNullOrEmpty(val) || val == "*") val = "全部";
                lfl.Add(new FieldList { FieldName = c.sCode, FieldValue = val });
            }          

            return lfl;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.GetSearchCondition();
        }

        private void GetSearchCondition()
        {
            // A new condition form is built from RptCode; on OK it refreshes the parameters and
            // reruns the report, and on cancel the current preview is kept.
            using (frmCondition frm = new frmCondition(RptCode))
            {                
                if (frm.ShowDialog() == DialogResult.OK)
                {                    
                    this.lparm = GetParamList(RptCode);
                    this.ShowReport();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.pvcreports.Report != null)
            {

                IniHelper ini = new IniHelper();
                // A non-empty PrintType ini value names the printer and suppresses the print
                // dialog; otherwise FastReport's default print settings apply.
                string PrintType = ini.ReadValue("UPFRT", "PrintType");
                if (!string.IsNullOrEmpty(PrintType))
                {
                    pvcreports.Report.PrintSettings.Printer = PrintType;
                    pvcreports.Report.PrintSettings.ShowDialog = false;
                }                
                this.pvcreports.Report.Print();
            }
            
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Opens the FastReport designer on the report currently in the preview; nothing
            // happens before a report has been shown.
            if (this.pvcreports.Report != null)
            this.pvcreports.Report.Design();
        }
      

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveReport();
        }
        private void SaveReport()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The order of the filter entries matches Attend's FilterIndex cases 1 to 6.
            saveFileDialog.Filter = "PDF 文档(*.PDF)|*pdf|TXT 文档(*.TXT)|*txt|CSV 文档(*.CSV)|*csv|HTM 文档(*.HTM)|*htm|Excel 文档(*.XLS)|*xls|RTF 文档(*.RTF)|*rtf";
            if (this.pvcreports.Report != null)
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int i = -1;
                    string fullFileName = "";
                    string ExName = "";
                    // A name with no dot gets an extension from the selected filter: "sales" with
                    // the TXT filter becomes "sales.txt", giving "TXT".
                    i = saveFileDialog.FileName.LastIndexOf('.');
                    if (i == -1)
                    {
                        Attend(saveFileDialog);
                        i = saveFileDialog.FileName.LastIndexOf('.');

                    }
                    fullFileName = saveFileDialog.FileName;
                    ExName = fullFileName.Substring(i + 1, fullFileName.Length - i - 1).ToUpper();
                    // A name ending in a dot also gets an extension appended, so "sales." with
                    // filter 1 becomes "sales..pdf", giving "PDF".
                    if (ExName == "")
                    {
                        Attend(saveFileDialog);
                        i = saveFileDialog.FileName.LastIndexOf('.');
                        fullFileName = saveFileDialog.FileName;
                        ExName = fullFileName.Substring(i + 1, fullFileName.Length - i - 1).ToUpper();
                        
                    }
                    // An existing file is deleted before the export. If the extension matches no
                    // case below, that file is kept and nothing is written.
                    if (File.Exists(saveFileDialog.FileName) && Array.IndexOf(new string[] { "PDF", "TXT", "CSV", "HTM", "XLS", "RTF" }, ExName) >= 0)
                    {
                        File.Delete(saveFileDialog.FileName);
                    }
                    switch (ExName)
                    {
                        case "PDF":

                            this.pvcreports.Report.Export(new PDFExport(), saveFileDialog.FileName);
                            break;
                        case "TXT":

                            this.pvcreports.Report.Export(new TextExport(), saveFileDialog.FileName);
                            break;
                        case "CSV":

                            this.pvcreports.Report.Export(new CSVExport(), saveFileDialog.FileName);
                            break;
                        case "HTM":

                            this.pvcreports.Report.Export(new HTMLExport(), saveFileDialog.FileName);
                            break;
                        case "XLS":

                            // The XLS choice is written with XMLExport.
                            this.pvcreports.Report.Export(new XMLExport(), saveFileDialog.FileName);
                            break;
                        case "RTF":

                            this.pvcreports.Report.Export(new RTFExport(), saveFileDialog.FileName);
                            break;
                        default:
                            break;

                    }

                }


            }
        }
        /// <summary>
        /// Appends the extension for the selected 1-based FilterIndex; any index outside 1 to 6
        /// falls back to ".pdf".
        /// </summary>
        private void Attend(SaveFileDialog saveFileDialog)
        {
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
   
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbZoom.SelectedIndex != -1)
            {
                // Strips the percent sign and divides by 100, so "150%" sets Zoom to 1.5.
                this.pvcreports.Zoom = (float.Parse(cmbZoom.SelectedItem.ToString().Replace("%", "")) / 100);
            }
        }

        private void frmRptCross_Shown(object sender, EventArgs e)
        {
            // SetClass runs first because ShowReport passes the shift and user tables it loads.
            SetClass();
            ShowReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, zoom list and preview and wires their event handlers; the zoom items
        /// are ordered so that index 9 is "100%", the index the constructors and ShowReport select.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportModule.frmRptCross));
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSearch = new BaseTools.Controls.MyButton();
            this.btnPrint = new BaseTools.Controls.MyButton();
            this.btnSet = new BaseTools.Controls.MyButton();
            this.btnSave = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnReflesh = new BaseTools.Controls.MyButton();
            this.cmbZoom = new System.Windows.Forms.ComboBox();
            this.lable1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pvcreports = new FastReport.Preview.PreviewControl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "file.png");
            this.imgList.Images.SetKeyName(1, "entrustbalance.gif");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnSet);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnReflesh);
            this.panel2.Controls.Add(this.cmbZoom);
            this.panel2.Controls.Add(this.lable1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 47);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btnSearch
            // 
            this.btnSearch.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSearch.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnSearch.DefDownColor = System.Drawing.Color.Blue;
            this.btnSearch.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSearch.DefFontColor = System.Drawing.Color.Black;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSearch.Icon = null;
            this.btnSearch.ImageHeight = 16;
            this.btnSearch.ImageLeft = 4;
            this.btnSearch.ImageWidth = 16;
            this.btnSearch.KeyValue = System.Windows.Forms.Keys.B;
            this.btnSearch.Location = new System.Drawing.Point(210, 7);
            this.btnSearch.Menu_Show = null;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ShowDown = false;
            this.btnSearch.Size = new System.Drawing.Size(72, 32);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "查询(&B)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrint.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnPrint.DefDownColor = System.Drawing.Color.Blue;
            this.btnPrint.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrint.DefFontColor = System.Drawing.Color.Black;
            this.btnPrint.Font = new System.Drawing.Font("宋体", 9F);
            this.btnPrint.Icon = null;
            this.btnPrint.ImageHeight = 16;
            this.btnPrint.ImageLeft = 4;
            this.btnPrint.ImageWidth = 16;
            this.btnPrint.KeyValue = System.Windows.Forms.Keys.P;
            this.btnPrint.Location = new System.Drawing.Point(287, 7);
            this.btnPrint.Menu_Show = null;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowDown = false;
            this.btnPrint.Size = new System.Drawing.Size(72, 32);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSet
            // 
            this.btnSet.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSet.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnSet.DefDownColor = System.Drawing.Color.Blue;
            this.btnSet.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSet.DefFontColor = System.Drawing.Color.Black;
            this.btnSet.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSet.Icon = null;
            this.btnSet.ImageHeight = 16;
            this.btnSet.ImageLeft = 4;
            this.btnSet.ImageWidth = 16;
            this.btnSet.KeyValue = System.Windows.Forms.Keys.S;
            this.btnSet.Location = new System.Drawing.Point(365, 7);
            this.btnSet.Menu_Show = null;
            this.btnSet.Name = "btnSet";
            this.btnSet.ShowDown = false;
            this.btnSet.Size = new System.Drawing.Size(72, 32);
            this.btnSet.TabIndex = 17;
            this.btnSet.Text = "设计(&S)";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnSave
            // 
            this.btnSave.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSave.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnSave.DefDownColor = System.Drawing.Color.Blue;
            this.btnSave.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSave.DefFontColor = System.Drawing.Color.Black;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.Icon = ((System.Drawing.Image)(resources.GetObject("btnSave.Icon")));
            this.btnSave.ImageHeight = 16;
            this.btnSave.ImageLeft = 4;
            this.btnSave.ImageWidth = 16;
            this.btnSave.KeyValue = System.Windows.Forms.Keys.O;
            this.btnSave.Location = new System.Drawing.Point(443, 7);
            this.btnSave.Menu_Show = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowDown = false;
            this.btnSave.Size = new System.Drawing.Size(72, 32);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "另存(&O)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefFontColor = System.Drawing.Color.Black;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.ImageHeight = 16;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 16;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.Q;
            this.btnCancel.Location = new System.Drawing.Point(900, 7);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(72, 32);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "退出(Q)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReflesh
            // 
            this.btnReflesh.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnReflesh.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnReflesh.DefDownColor = System.Drawing.Color.Blue;
            this.btnReflesh.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnReflesh.DefFontColor = System.Drawing.Color.Black;
            this.btnReflesh.Font = new System.Drawing.Font("宋体", 9F);
            this.btnReflesh.Icon = ((System.Drawing.Image)(resources.GetObject("btnReflesh.Icon")));
            this.btnReflesh.ImageHeight = 16;
            this.btnReflesh.ImageLeft = 4;
            this.btnReflesh.ImageWidth = 16;
            this.btnReflesh.KeyValue = System.Windows.Forms.Keys.R;
            this.btnReflesh.Location = new System.Drawing.Point(520, 7);
            this.btnReflesh.Menu_Show = null;
            this.btnReflesh.Name = "btnReflesh";
            this.btnReflesh.ShowDown = false;
            this.btnReflesh.Size = new System.Drawing.Size(72, 32);
            this.btnReflesh.TabIndex = 14;
            this.btnReflesh.Text = "刷新(&R)";
            this.btnReflesh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbZoom
            // 
            this.cmbZoom.FormattingEnabled = true;
            this.cmbZoom.Items.AddRange(new object[] {
            "10%",
            "20%",
            "30%",
            "40%",
            "50%",
            "60%",
            "70%",
            "80%",
            "90%",
            "100%",
            "150%",
            "200%",
            "250%",
            "300%"});
            this.cmbZoom.Location = new System.Drawing.Point(72, 13);
            this.cmbZoom.Name = "cmbZoom";
            this.cmbZoom.Size = new System.Drawing.Size(100, 20);
            this.cmbZoom.TabIndex = 8;
            this.cmbZoom.SelectedIndexChanged += new System.EventHandler(this.cmbZoom_SelectedIndexChanged);
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.BackColor = System.Drawing.Color.Transparent;
            this.lable1.Location = new System.Drawing.Point(15, 17);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(53, 12);
            this.lable1.TabIndex = 7;
            this.lable1.Text = "预览比例";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pvcreports);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 615);
            this.panel3.TabIndex = 2;
            // 
            // pvcreports
            // 
            this.pvcreports.BackColor = System.Drawing.Color.White;
            this.pvcreports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvcreports.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pvcreports.Location = new System.Drawing.Point(0, 0);
            this.pvcreports.Name = "pvcreports";
            this.pvcreports.Size = new System.Drawing.Size(984, 615);
            this.pvcreports.TabIndex = 0;
            this.pvcreports.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // frmRptCross
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRptCross";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表管理";
            this.Shown += new System.EventHandler(this.frmRptCross_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }

    /// <summary>
    /// Name/value pair used both to prefill conditions by field name and to pass display parameters
    /// to the report.
    /// </summary>
    public class FieldList
    {
        public String FieldName { get; set; }
        public String FieldValue { get; set; }
    }
}
