namespace LANNEVEL.Member
{
    partial class frmSAccDet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkMinus = new System.Windows.Forms.CheckBox();
            this.btnMinus = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnRefresh = new BaseTools.Controls.MyButton();
            this.btnSerchs = new BaseTools.Controls.MyButton();
            this.txtSerchby = new System.Windows.Forms.TextBox();
            this.cmbSerch = new System.Windows.Forms.ComboBox();
            this.labCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvSAccDet = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSTID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSAccDet)).BeginInit();
            this.SuspendLayout();
            // 
            // chkMinus
            // 
            this.chkMinus.AutoSize = true;
            this.chkMinus.Location = new System.Drawing.Point(24, 381);
            this.chkMinus.Name = "chkMinus";
            this.chkMinus.Size = new System.Drawing.Size(72, 16);
            this.chkMinus.TabIndex = 33;
            this.chkMinus.Text = "隐藏冲减";
            this.chkMinus.UseVisualStyleBackColor = true;
            this.chkMinus.CheckedChanged += new System.EventHandler(this.chkMinus_CheckedChanged);
            // 
            // btnMinus
            // 
            this.btnMinus.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnMinus.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnMinus.DefDownColor = System.Drawing.Color.Blue;
            this.btnMinus.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnMinus.Icon = null;
            this.btnMinus.ImageHeight = 30;
            this.btnMinus.ImageLeft = 4;
            this.btnMinus.ImageWidth = 30;
            this.btnMinus.KeyValue = System.Windows.Forms.Keys.None;
            this.btnMinus.Location = new System.Drawing.Point(648, 372);
            this.btnMinus.Menu_Show = null;
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.ShowDown = false;
            this.btnMinus.Size = new System.Drawing.Size(90, 35);
            this.btnMinus.TabIndex = 32;
            this.btnMinus.Text = "冲减";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(840, 371);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnRefresh.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnRefresh.DefDownColor = System.Drawing.Color.Blue;
            this.btnRefresh.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnRefresh.Icon = null;
            this.btnRefresh.ImageHeight = 30;
            this.btnRefresh.ImageLeft = 4;
            this.btnRefresh.ImageWidth = 30;
            this.btnRefresh.KeyValue = System.Windows.Forms.Keys.None;
            this.btnRefresh.Location = new System.Drawing.Point(744, 371);
            this.btnRefresh.Menu_Show = null;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ShowDown = false;
            this.btnRefresh.Size = new System.Drawing.Size(90, 35);
            this.btnRefresh.TabIndex = 30;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSerchs
            // 
            this.btnSerchs.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnSerchs.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnSerchs.DefDownColor = System.Drawing.Color.Blue;
            this.btnSerchs.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnSerchs.Icon = null;
            this.btnSerchs.ImageHeight = 30;
            this.btnSerchs.ImageLeft = 4;
            this.btnSerchs.ImageWidth = 30;
            this.btnSerchs.KeyValue = System.Windows.Forms.Keys.None;
            this.btnSerchs.Location = new System.Drawing.Point(840, 334);
            this.btnSerchs.Menu_Show = null;
            this.btnSerchs.Name = "btnSerchs";
            this.btnSerchs.ShowDown = false;
            this.btnSerchs.Size = new System.Drawing.Size(90, 35);
            this.btnSerchs.TabIndex = 29;
            this.btnSerchs.Text = "搜索";
            this.btnSerchs.Click += new System.EventHandler(this.btnSerchs_Click);
            // 
            // txtSerchby
            // 
            this.txtSerchby.Location = new System.Drawing.Point(151, 341);
            this.txtSerchby.Name = "txtSerchby";
            this.txtSerchby.Size = new System.Drawing.Size(663, 21);
            this.txtSerchby.TabIndex = 27;
            // 
            // cmbSerch
            // 
            this.cmbSerch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerch.FormattingEnabled = true;
            this.cmbSerch.Items.AddRange(new object[] {
            "记录类型",
            "交易金额",
            "支付方式",
            "营业日期"});
            this.cmbSerch.Location = new System.Drawing.Point(24, 341);
            this.cmbSerch.Name = "cmbSerch";
            this.cmbSerch.Size = new System.Drawing.Size(121, 20);
            this.cmbSerch.TabIndex = 28;
            // 
            // labCount
            // 
            this.labCount.AutoSize = true;
            this.labCount.Location = new System.Drawing.Point(323, 316);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(11, 12);
            this.labCount.TabIndex = 26;
            this.labCount.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(276, 316);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "合计：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSAccDet);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(942, 304);
            this.panel1.TabIndex = 34;
            // 
            // dgvSAccDet
            // 
            this.dgvSAccDet.AllowUserToAddRows = false;
            this.dgvSAccDet.AllowUserToDeleteRows = false;
            this.dgvSAccDet.AllowUserToResizeRows = false;
            this.dgvSAccDet.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvSAccDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSAccDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.ColSTID});
            this.dgvSAccDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSAccDet.Location = new System.Drawing.Point(0, 0);
            this.dgvSAccDet.Name = "dgvSAccDet";
            this.dgvSAccDet.ReadOnly = true;
            this.dgvSAccDet.RowHeadersVisible = false;
            this.dgvSAccDet.RowTemplate.Height = 23;
            this.dgvSAccDet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSAccDet.Size = new System.Drawing.Size(942, 304);
            this.dgvSAccDet.TabIndex = 0;
            this.dgvSAccDet.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSAccDet_DataBindingComplete);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "STTypeName";
            this.Column1.HeaderText = "记录类型";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "STAmount";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.HeaderText = "交易金额";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "STOutlet";
            this.Column3.HeaderText = "交易营业点";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "STOldBalance";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.HeaderText = "旧余额";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "STNewBalance";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.HeaderText = "新余额";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "PayType";
            this.Column6.HeaderText = "支付方式";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "STSalePrice";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column7.HeaderText = "销售金额";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "STRefNo";
            this.Column8.HeaderText = "原始单号";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 130;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "STValidDate";
            this.Column9.HeaderText = "新有效日期";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "EMPName";
            this.Column10.HeaderText = "操作员";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 120;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "STTime";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd HH:mm";
            this.Column11.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column11.HeaderText = "发生时间";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 140;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "STDate";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.Column12.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column12.HeaderText = "营业日期";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "STStation";
            this.Column13.HeaderText = "工作站名";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "STRemarks";
            this.Column14.HeaderText = "备注";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 180;
            // 
            // ColSTID
            // 
            this.ColSTID.DataPropertyName = "STID";
            this.ColSTID.HeaderText = "";
            this.ColSTID.Name = "ColSTID";
            this.ColSTID.ReadOnly = true;
            this.ColSTID.Visible = false;
            // 
            // frmSAccDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 412);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkMinus);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSerchs);
            this.Controls.Add(this.txtSerchby);
            this.Controls.Add(this.cmbSerch);
            this.Controls.Add(this.labCount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSAccDet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "储值明细";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSAccDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkMinus;
        private BaseTools.Controls.MyButton btnMinus;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnRefresh;
        private BaseTools.Controls.MyButton btnSerchs;
        private System.Windows.Forms.TextBox txtSerchby;
        private System.Windows.Forms.ComboBox cmbSerch;
        private System.Windows.Forms.Label labCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvSAccDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSTID;
    }
}
