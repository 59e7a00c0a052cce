namespace MembersApp
{
    partial class frmRptCross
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptCross));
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
            this.btnSearch.TabIndex = 0;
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
            this.btnPrint.TabIndex = 1;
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
            this.btnSet.TabIndex = 2;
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
            this.btnSave.TabIndex = 3;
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
            this.btnCancel.TabIndex = 5;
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
            this.btnReflesh.TabIndex = 4;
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

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmbZoom;
        private System.Windows.Forms.Label lable1;
        private FastReport.Preview.PreviewControl pvcreports;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private BaseTools.Controls.MyButton btnReflesh;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnSave;
        private BaseTools.Controls.MyButton btnSet;
        private BaseTools.Controls.MyButton btnSearch;
        private BaseTools.Controls.MyButton btnPrint;
        private System.Windows.Forms.ImageList imgList;
    }
}
