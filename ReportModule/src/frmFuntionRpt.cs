using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseTools.Controls;
using BaseTools.UI;
using FastReport.Preview;

namespace ReportModule
{
    /// <summary>
    /// 函数报表预览(会员回执重打):数据由报表同名的数据函数按储值账号、档案号取得,模板为ReportFiles\报表名.frx
    /// </summary>
    public class frmFuntionRpt : FormBase
    {
        private PreviewControl pvcreports;
        private MyButton btnPrint;
        private MyButton btnClose;

        public frmFuntionRpt(string rptName, DataTable dt, List<FieldList> fl, int saccID, int profileID)
        {
            this.InitializeComponent();
            if (dt == null)
                dt = Report.ExecFuntion(rptName, saccID + "^" + profileID, 2) as DataTable;
            Report.LoadReport(dt, rptName, fl, pvcreports);
        }

        private void InitializeComponent()
        {
            this.pvcreports = new PreviewControl();
            this.btnPrint = new MyButton();
            this.btnClose = new MyButton();
            Panel panel1 = new Panel();
            panel1.Dock = DockStyle.Bottom;
            panel1.Size = new Size(490, 42);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.KeyValue = Keys.P;
            this.btnPrint.Location = new Point(12, 6);
            this.btnPrint.Size = new Size(72, 32);
            this.btnPrint.Click += delegate { if (this.pvcreports.Report != null) this.pvcreports.Report.Print(); };
            this.btnClose.Text = "退出(&Q)";
            this.btnClose.KeyValue = Keys.Q;
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(406, 6);
            this.btnClose.Size = new Size(72, 32);
            this.btnClose.Click += delegate { this.Close(); };
            panel1.Controls.Add(this.btnPrint);
            panel1.Controls.Add(this.btnClose);
            this.pvcreports.Dock = DockStyle.Fill;
            this.pvcreports.BorderStyle = BorderStyle.FixedSingle;
            this.ClientSize = new Size(490, 500);
            this.Controls.Add(this.pvcreports);
            this.Controls.Add(panel1);
            this.Text = "回执预览";
        }
    }
}
