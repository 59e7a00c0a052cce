namespace ReportModule
{
    partial class frmCashRptView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashRptView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new BaseTools.Controls.MyButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pvcreports = new FastReport.Preview.PreviewControl();
            this.btnDes = new BaseTools.Controls.MyButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDes);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 574);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 42);
            this.panel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnClose.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnClose.DefDownColor = System.Drawing.Color.Blue;
            this.btnClose.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F);
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.ImageHeight = 16;
            this.btnClose.ImageLeft = 4;
            this.btnClose.ImageWidth = 16;
            this.btnClose.KeyValue = System.Windows.Forms.Keys.Q;
            this.btnClose.Location = new System.Drawing.Point(706, 6);
            this.btnClose.Menu_Show = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.ShowDown = false;
            this.btnClose.Size = new System.Drawing.Size(72, 32);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "退出(&Q)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pvcreports);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 574);
            this.panel2.TabIndex = 3;
            // 
            // pvcreports
            // 
            this.pvcreports.BackColor = System.Drawing.Color.White;
            this.pvcreports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pvcreports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvcreports.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pvcreports.Location = new System.Drawing.Point(0, 0);
            this.pvcreports.Name = "pvcreports";
            this.pvcreports.Size = new System.Drawing.Size(790, 574);
            this.pvcreports.TabIndex = 2;
            this.pvcreports.UIStyle = FastReport.Utils.UIStyle.Office2007Silver;
            // 
            // btnDes
            // 
            this.btnDes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDes.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDes.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnDes.DefDownColor = System.Drawing.Color.Blue;
            this.btnDes.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDes.Font = new System.Drawing.Font("宋体", 9F);
            this.btnDes.Icon = null;
            this.btnDes.ImageHeight = 16;
            this.btnDes.ImageLeft = 4;
            this.btnDes.ImageWidth = 16;
            this.btnDes.KeyValue = System.Windows.Forms.Keys.D;
            this.btnDes.Location = new System.Drawing.Point(12, 6);
            this.btnDes.Menu_Show = null;
            this.btnDes.Name = "btnDes";
            this.btnDes.ShowDown = false;
            this.btnDes.Size = new System.Drawing.Size(72, 32);
            this.btnDes.TabIndex = 20;
            this.btnDes.Text = "设计(&D)";
            this.btnDes.Click += new System.EventHandler(this.btnDes_Click);
            // 
            // frmCashRptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 616);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmCashRptView";
            this.Text = "帐单预览";
            this.Load += new System.EventHandler(this.frmCashRptView_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private FastReport.Preview.PreviewControl pvcreports;
        private BaseTools.Controls.MyButton btnClose;
        private BaseTools.Controls.MyButton btnDes;
    }
}
