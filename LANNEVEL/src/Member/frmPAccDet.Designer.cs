namespace LANNEVEL.Member
{
    partial class frmPAccDet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvPAccDet = new System.Windows.Forms.DataGridView();
            this.colOutletIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItemCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTValidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTStates = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPTID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.labPAccDetCnt = new System.Windows.Forms.Label();
            this.btnSerchs = new BaseTools.Controls.MyButton();
            this.txtSerchby = new System.Windows.Forms.TextBox();
            this.cmbSerch = new System.Windows.Forms.ComboBox();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnDelete = new BaseTools.Controls.MyButton();
            this.btnAdd = new BaseTools.Controls.MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPAccDet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvPAccDet);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 260);
            this.panel1.TabIndex = 0;
            // 
            // dgvPAccDet
            // 
            this.dgvPAccDet.AllowUserToAddRows = false;
            this.dgvPAccDet.AllowUserToDeleteRows = false;
            this.dgvPAccDet.AllowUserToResizeRows = false;
            this.dgvPAccDet.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvPAccDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPAccDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOutletIDs,
            this.ColItemCodes,
            this.ColPTPoint,
            this.ColPTDate,
            this.ColPTUsed,
            this.ColPTLeft,
            this.ColPTValidDate,
            this.ColPTStates,
            this.ColPTRemarks,
            this.ColPTID,
            this.ColIsDB,
            this.ColFlag});
            this.dgvPAccDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPAccDet.Location = new System.Drawing.Point(0, 0);
            this.dgvPAccDet.Name = "dgvPAccDet";
            this.dgvPAccDet.ReadOnly = true;
            this.dgvPAccDet.RowHeadersVisible = false;
            this.dgvPAccDet.RowTemplate.Height = 23;
            this.dgvPAccDet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPAccDet.Size = new System.Drawing.Size(833, 260);
            this.dgvPAccDet.TabIndex = 1;
            // 
            // colOutletIDs
            // 
            this.colOutletIDs.DataPropertyName = "OutletName";
            this.colOutletIDs.HeaderText = "营业点";
            this.colOutletIDs.Name = "colOutletIDs";
            this.colOutletIDs.ReadOnly = true;
            this.colOutletIDs.Width = 120;
            // 
            // ColItemCodes
            // 
            this.ColItemCodes.DataPropertyName = "ItemName";
            this.ColItemCodes.HeaderText = "记帐项目";
            this.ColItemCodes.Name = "ColItemCodes";
            this.ColItemCodes.ReadOnly = true;
            // 
            // ColPTPoint
            // 
            this.ColPTPoint.DataPropertyName = "PTPoint";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.ColPTPoint.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColPTPoint.HeaderText = "积分分数";
            this.ColPTPoint.Name = "ColPTPoint";
            this.ColPTPoint.ReadOnly = true;
            // 
            // ColPTDate
            // 
            this.ColPTDate.DataPropertyName = "PTDate";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.ColPTDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColPTDate.HeaderText = "积分日期";
            this.ColPTDate.Name = "ColPTDate";
            this.ColPTDate.ReadOnly = true;
            // 
            // ColPTUsed
            // 
            this.ColPTUsed.DataPropertyName = "PTUsed";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.ColPTUsed.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColPTUsed.HeaderText = "已换积分数";
            this.ColPTUsed.Name = "ColPTUsed";
            this.ColPTUsed.ReadOnly = true;
            // 
            // ColPTLeft
            // 
            this.ColPTLeft.DataPropertyName = "PTLeft";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.ColPTLeft.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColPTLeft.HeaderText = "积分余额";
            this.ColPTLeft.Name = "ColPTLeft";
            this.ColPTLeft.ReadOnly = true;
            // 
            // ColPTValidDate
            // 
            this.ColPTValidDate.DataPropertyName = "PTValidDate";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd ";
            this.ColPTValidDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPTValidDate.HeaderText = "有效日期";
            this.ColPTValidDate.Name = "ColPTValidDate";
            this.ColPTValidDate.ReadOnly = true;
            // 
            // ColPTStates
            // 
            this.ColPTStates.DataPropertyName = "PTStates";
            this.ColPTStates.HeaderText = "明细状态";
            this.ColPTStates.Name = "ColPTStates";
            this.ColPTStates.ReadOnly = true;
            // 
            // ColPTRemarks
            // 
            this.ColPTRemarks.DataPropertyName = "PTRemarks";
            this.ColPTRemarks.HeaderText = "备注";
            this.ColPTRemarks.Name = "ColPTRemarks";
            this.ColPTRemarks.ReadOnly = true;
            this.ColPTRemarks.Width = 160;
            // 
            // ColPTID
            // 
            this.ColPTID.DataPropertyName = "PTID";
            this.ColPTID.HeaderText = "";
            this.ColPTID.Name = "ColPTID";
            this.ColPTID.ReadOnly = true;
            this.ColPTID.Visible = false;
            // 
            // ColIsDB
            // 
            this.ColIsDB.DataPropertyName = "IsDB";
            this.ColIsDB.HeaderText = "";
            this.ColIsDB.Name = "ColIsDB";
            this.ColIsDB.ReadOnly = true;
            this.ColIsDB.Visible = false;
            // 
            // ColFlag
            // 
            this.ColFlag.HeaderText = "";
            this.ColFlag.Name = "ColFlag";
            this.ColFlag.ReadOnly = true;
            this.ColFlag.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "合计：";
            // 
            // labPAccDetCnt
            // 
            this.labPAccDetCnt.AutoSize = true;
            this.labPAccDetCnt.Location = new System.Drawing.Point(302, 282);
            this.labPAccDetCnt.Name = "labPAccDetCnt";
            this.labPAccDetCnt.Size = new System.Drawing.Size(11, 12);
            this.labPAccDetCnt.TabIndex = 2;
            this.labPAccDetCnt.Text = "0";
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
            this.btnSerchs.Location = new System.Drawing.Point(731, 306);
            this.btnSerchs.Menu_Show = null;
            this.btnSerchs.Name = "btnSerchs";
            this.btnSerchs.ShowDown = false;
            this.btnSerchs.Size = new System.Drawing.Size(90, 35);
            this.btnSerchs.TabIndex = 17;
            this.btnSerchs.Text = "搜索";
            this.btnSerchs.Click += new System.EventHandler(this.btnSerchs_Click);
            // 
            // txtSerchby
            // 
            this.txtSerchby.Location = new System.Drawing.Point(139, 314);
            this.txtSerchby.Name = "txtSerchby";
            this.txtSerchby.Size = new System.Drawing.Size(569, 21);
            this.txtSerchby.TabIndex = 15;
            // 
            // cmbSerch
            // 
            this.cmbSerch.FormattingEnabled = true;
            this.cmbSerch.Items.AddRange(new object[] {
            "营业点",
            "记帐项目",
            "积分分数",
            "明细状态"});
            this.cmbSerch.Location = new System.Drawing.Point(12, 314);
            this.cmbSerch.Name = "cmbSerch";
            this.cmbSerch.Size = new System.Drawing.Size(121, 20);
            this.cmbSerch.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnOK.Icon = null;
            this.btnOK.ImageHeight = 30;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 30;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(635, 344);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(90, 35);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(731, 344);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDelete.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnDelete.DefDownColor = System.Drawing.Color.Blue;
            this.btnDelete.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDelete.Icon = null;
            this.btnDelete.ImageHeight = 30;
            this.btnDelete.ImageLeft = 4;
            this.btnDelete.ImageWidth = 30;
            this.btnDelete.KeyValue = System.Windows.Forms.Keys.None;
            this.btnDelete.Location = new System.Drawing.Point(539, 344);
            this.btnDelete.Menu_Show = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowDown = false;
            this.btnDelete.Size = new System.Drawing.Size(90, 35);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnAdd.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnAdd.DefDownColor = System.Drawing.Color.Blue;
            this.btnAdd.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnAdd.Icon = null;
            this.btnAdd.ImageHeight = 30;
            this.btnAdd.ImageLeft = 4;
            this.btnAdd.ImageWidth = 30;
            this.btnAdd.KeyValue = System.Windows.Forms.Keys.None;
            this.btnAdd.Location = new System.Drawing.Point(443, 344);
            this.btnAdd.Menu_Show = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShowDown = false;
            this.btnAdd.Size = new System.Drawing.Size(90, 35);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frmPAccDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 393);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSerchs);
            this.Controls.Add(this.txtSerchby);
            this.Controls.Add(this.cmbSerch);
            this.Controls.Add(this.labPAccDetCnt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPAccDet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "积分明细";
            this.Load += new System.EventHandler(this.frmPAccDet_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPAccDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labPAccDetCnt;
        private BaseTools.Controls.MyButton btnSerchs;
        private System.Windows.Forms.TextBox txtSerchby;
        private System.Windows.Forms.ComboBox cmbSerch;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnDelete;
        private BaseTools.Controls.MyButton btnAdd;
        private System.Windows.Forms.DataGridView dgvPAccDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutletIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItemCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTValidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTStates;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPTID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFlag;
    }
}
