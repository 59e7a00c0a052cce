using BaseTools.Controls;
using SysLib;

namespace HouseModule
{
    partial class frmMsg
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMessege = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVisitor = new System.Windows.Forms.TextBox();
            this.txtGstName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.chkFlag = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.ColStatus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnDelRow = new BaseTools.Controls.MyButton();
            this.btnAddRow = new BaseTools.Controls.MyButton();
            this.txtCategory = new BaseTools.UI.cmbCode();
            this.txtSendMode = new BaseTools.UI.cmbCode();
            this.txtReadMode = new BaseTools.UI.cmbCode();
            this.txtLastopt = new BaseTools.Controls.MyTextBox();
            this.dtReadDate = new BaseTools.Controls.MyDateTimePicker();
            this.txtClerk = new BaseTools.Controls.MyTextBox();
            this.dtSendDate = new BaseTools.Controls.MyDateTimePicker();
            this.txtAccID = new BaseTools.Controls.BtnTextBox();
            this.txtRMNo = new BaseTools.Controls.BtnTextBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRmNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSendDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClerk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMsgID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastopt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSendMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessege)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMessege
            // 
            this.dgvMessege.AllowUserToAddRows = false;
            this.dgvMessege.AllowUserToResizeRows = false;
            this.dgvMessege.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvMessege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMessege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRmNo,
            this.ColGstName,
            this.ColContent,
            this.ColSendDate,
            this.ColAccID,
            this.ColClerk,
            this.ColMsgID,
            this.ColLastopt,
            this.ColStatus,
            this.ColFlag,
            this.RowIndex,
            this.ColIsDB,
            this.ColCategory,
            this.ColSendMode});
            this.dgvMessege.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMessege.Location = new System.Drawing.Point(4, 8);
            this.dgvMessege.MultiSelect = false;
            this.dgvMessege.Name = "dgvMessege";
            this.dgvMessege.ReadOnly = true;
            this.dgvMessege.RowHeadersVisible = false;
            this.dgvMessege.RowTemplate.Height = 23;
            this.dgvMessege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMessege.Size = new System.Drawing.Size(772, 238);
            this.dgvMessege.TabIndex = 82;
            this.dgvMessege.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMessege_CellDoubleClick);
            this.dgvMessege.SelectionChanged += new System.EventHandler(this.dgvMessege_SelectionChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCategory);
            this.groupBox1.Controls.Add(this.txtSendMode);
            this.groupBox1.Controls.Add(this.txtReadMode);
            this.groupBox1.Controls.Add(this.txtLastopt);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.dtReadDate);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtContent);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtClerk);
            this.groupBox1.Controls.Add(this.txtVisitor);
            this.groupBox1.Controls.Add(this.dtSendDate);
            this.groupBox1.Controls.Add(this.txtGstName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtAccID);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtRMNo);
            this.groupBox1.Controls.Add(this.chkStatus);
            this.groupBox1.Controls.Add(this.chkFlag);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 246);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(764, 181);
            this.groupBox1.TabIndex = 83;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "内容";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(575, 159);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 26;
            this.label13.Text = "最后保存：";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(68, 155);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(501, 21);
            this.txtRemarks.TabIndex = 25;
            this.txtRemarks.Tag = "Remarks";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "备注：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(199, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "传递方式：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "传递时间：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(68, 98);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(687, 51);
            this.txtContent.TabIndex = 19;
            this.txtContent.Tag = "Content";
            this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "留言内容：";
            // 
            // txtVisitor
            // 
            this.txtVisitor.Location = new System.Drawing.Point(635, 40);
            this.txtVisitor.Name = "txtVisitor";
            this.txtVisitor.Size = new System.Drawing.Size(120, 21);
            this.txtVisitor.TabIndex = 16;
            this.txtVisitor.Tag = "Visitor";
            // 
            // txtGstName
            // 
            this.txtGstName.Location = new System.Drawing.Point(449, 40);
            this.txtGstName.Name = "txtGstName";
            this.txtGstName.Size = new System.Drawing.Size(120, 21);
            this.txtGstName.TabIndex = 14;
            this.txtGstName.Tag = "GstName";
            this.txtGstName.TextChanged += new System.EventHandler(this.txtGstName_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(388, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "在住客人：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(223, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "帐号：";
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Location = new System.Drawing.Point(585, 15);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(72, 16);
            this.chkStatus.TabIndex = 7;
            this.chkStatus.Tag = "Status";
            this.chkStatus.Text = "已读标志";
            this.chkStatus.UseVisualStyleBackColor = true;
            this.chkStatus.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // chkFlag
            // 
            this.chkFlag.AutoSize = true;
            this.chkFlag.Location = new System.Drawing.Point(674, 14);
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.Size = new System.Drawing.Size(72, 16);
            this.chkFlag.TabIndex = 6;
            this.chkFlag.Tag = "Flag";
            this.chkFlag.Text = "重要标志";
            this.chkFlag.UseVisualStyleBackColor = true;
            this.chkFlag.CheckedChanged += new System.EventHandler(this.chkFlag_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "房号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(575, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "来访客人：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(388, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "留言时间：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(199, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "留言方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(401, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "操作员：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "留言种类：";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "已读标志";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "重要标志";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            this.btnCancel.Location = new System.Drawing.Point(701, 433);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnOK.Location = new System.Drawing.Point(614, 433);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ColStatus
            // 
            this.ColStatus.HeaderText = "已读标志";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColFlag
            // 
            this.ColFlag.HeaderText = "重要标志";
            this.ColFlag.Name = "ColFlag";
            this.ColFlag.ReadOnly = true;
            this.ColFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnDelRow
            // 
            this.btnDelRow.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDelRow.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnDelRow.DefDownColor = System.Drawing.Color.Blue;
            this.btnDelRow.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDelRow.Icon = null;
            this.btnDelRow.ImageHeight = 30;
            this.btnDelRow.ImageLeft = 4;
            this.btnDelRow.ImageWidth = 30;
            this.btnDelRow.KeyValue = System.Windows.Forms.Keys.None;
            this.btnDelRow.Location = new System.Drawing.Point(527, 433);
            this.btnDelRow.Menu_Show = null;
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.ShowDown = false;
            this.btnDelRow.Size = new System.Drawing.Size(75, 30);
            this.btnDelRow.TabIndex = 81;
            this.btnDelRow.Text = "删除(&D)";
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnAddRow.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnAddRow.DefDownColor = System.Drawing.Color.Blue;
            this.btnAddRow.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnAddRow.Icon = null;
            this.btnAddRow.ImageHeight = 30;
            this.btnAddRow.ImageLeft = 4;
            this.btnAddRow.ImageWidth = 30;
            this.btnAddRow.KeyValue = System.Windows.Forms.Keys.None;
            this.btnAddRow.Location = new System.Drawing.Point(440, 433);
            this.btnAddRow.Menu_Show = null;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.ShowDown = false;
            this.btnAddRow.Size = new System.Drawing.Size(75, 30);
            this.btnAddRow.TabIndex = 80;
            this.btnAddRow.Text = "新增(&A)";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // txtCategory
            // 
            this.txtCategory.AllowShowButton = true;
            this.txtCategory.BackColor = System.Drawing.Color.White;
            this.txtCategory.CodeType = SysVar.TCodeKind.MsgCategory;
            this.txtCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCategory.IsList = true;
            this.txtCategory.IsText = false;
            this.txtCategory.Location = new System.Drawing.Point(68, 13);
            this.txtCategory.MsgContent = null;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            this.txtCategory.SelectIndex = -1;
            this.txtCategory.SelectText = "";
            this.txtCategory.SelectValue = "";
            this.txtCategory.Size = new System.Drawing.Size(120, 21);
            this.txtCategory.sWhere = null;
            this.txtCategory.TabIndex = 30;
            this.txtCategory.Tag = "Category";
            this.txtCategory.Value = "";
            this.txtCategory.TextChanged += new System.EventHandler(this.txtCategory_TextChanged);
            // 
            // txtSendMode
            // 
            this.txtSendMode.AllowShowButton = true;
            this.txtSendMode.BackColor = System.Drawing.Color.White;
            this.txtSendMode.CodeType = SysVar.TCodeKind.MsgSendMode;
            this.txtSendMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSendMode.IsList = true;
            this.txtSendMode.IsText = false;
            this.txtSendMode.Location = new System.Drawing.Point(262, 13);
            this.txtSendMode.MsgContent = null;
            this.txtSendMode.Name = "txtSendMode";
            this.txtSendMode.ReadOnly = true;
            this.txtSendMode.SelectIndex = -1;
            this.txtSendMode.SelectText = "";
            this.txtSendMode.SelectValue = "";
            this.txtSendMode.Size = new System.Drawing.Size(120, 21);
            this.txtSendMode.sWhere = null;
            this.txtSendMode.TabIndex = 29;
            this.txtSendMode.Tag = "SendMode";
            this.txtSendMode.Value = "";
            this.txtSendMode.TextChanged += new System.EventHandler(this.txtSendMode_TextChanged);
            // 
            // txtReadMode
            // 
            this.txtReadMode.AllowShowButton = true;
            this.txtReadMode.BackColor = System.Drawing.Color.White;
            this.txtReadMode.CodeType = SysVar.TCodeKind.MsgReadMode;
            this.txtReadMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtReadMode.IsList = true;
            this.txtReadMode.IsText = false;
            this.txtReadMode.Location = new System.Drawing.Point(262, 71);
            this.txtReadMode.MsgContent = null;
            this.txtReadMode.Name = "txtReadMode";
            this.txtReadMode.ReadOnly = true;
            this.txtReadMode.SelectIndex = -1;
            this.txtReadMode.SelectText = "";
            this.txtReadMode.SelectValue = "";
            this.txtReadMode.Size = new System.Drawing.Size(120, 21);
            this.txtReadMode.sWhere = null;
            this.txtReadMode.TabIndex = 28;
            this.txtReadMode.Tag = "ReadMode";
            this.txtReadMode.Value = "";
            // 
            // txtLastopt
            // 
            this.txtLastopt.DefText = "";
            this.txtLastopt.IfTip = false;
            this.txtLastopt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLastopt.Location = new System.Drawing.Point(635, 155);
            this.txtLastopt.Name = "txtLastopt";
            this.txtLastopt.Size = new System.Drawing.Size(120, 21);
            this.txtLastopt.TabIndex = 27;
            this.txtLastopt.Tag = "Lastopt";
            this.txtLastopt.Value = "";
            // 
            // dtReadDate
            // 
            this.dtReadDate.Location = new System.Drawing.Point(68, 70);
            this.dtReadDate.Name = "dtReadDate";
            this.dtReadDate.Size = new System.Drawing.Size(120, 21);
            this.dtReadDate.TabIndex = 22;
            this.dtReadDate.Tag = "ReadDate";
            this.dtReadDate.Value = new System.DateTime(2014, 2, 11, 11, 30, 4, 268);
            // 
            // txtClerk
            // 
            this.txtClerk.DefText = "";
            this.txtClerk.IfTip = false;
            this.txtClerk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtClerk.Location = new System.Drawing.Point(449, 71);
            this.txtClerk.Name = "txtClerk";
            this.txtClerk.Size = new System.Drawing.Size(120, 21);
            this.txtClerk.TabIndex = 17;
            this.txtClerk.Tag = "Clerk";
            this.txtClerk.Value = "";
            // 
            // dtSendDate
            // 
            this.dtSendDate.Location = new System.Drawing.Point(449, 12);
            this.dtSendDate.Name = "dtSendDate";
            this.dtSendDate.Size = new System.Drawing.Size(120, 21);
            this.dtSendDate.TabIndex = 15;
            this.dtSendDate.Tag = "SendDate";
            this.dtSendDate.Value = new System.DateTime(2014, 2, 11, 11, 30, 4, 268);
            this.dtSendDate.ValueChanged += new System.EventHandler(this.dtSendDate_ValueChanged);
            // 
            // txtAccID
            // 
            this.txtAccID.AllowShowButton = true;
            this.txtAccID.BackColor = System.Drawing.Color.White;
            this.txtAccID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAccID.IsList = false;
            this.txtAccID.IsText = true;
            this.txtAccID.Location = new System.Drawing.Point(262, 41);
            this.txtAccID.MsgContent = null;
            this.txtAccID.Name = "txtAccID";
            this.txtAccID.ReadOnly = true;
            this.txtAccID.SelectIndex = -1;
            this.txtAccID.SelectText = "";
            this.txtAccID.SelectValue = "";
            this.txtAccID.Size = new System.Drawing.Size(120, 21);
            this.txtAccID.TabIndex = 12;
            this.txtAccID.Tag = "AccID";
            this.txtAccID.Value = "";
            this.txtAccID.OnClickButton += new BtnTextBox.ClickButtonDelegate(this.txtAccID_OnClickButton);
            this.txtAccID.TextChanged += new System.EventHandler(this.txtAccID_TextChanged);
            // 
            // txtRMNo
            // 
            this.txtRMNo.AllowShowButton = true;
            this.txtRMNo.BackColor = System.Drawing.Color.White;
            this.txtRMNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRMNo.IsList = false;
            this.txtRMNo.IsText = true;
            this.txtRMNo.Location = new System.Drawing.Point(68, 41);
            this.txtRMNo.MsgContent = null;
            this.txtRMNo.Name = "txtRMNo";
            this.txtRMNo.ReadOnly = true;
            this.txtRMNo.SelectIndex = -1;
            this.txtRMNo.SelectText = "";
            this.txtRMNo.SelectValue = "";
            this.txtRMNo.Size = new System.Drawing.Size(120, 21);
            this.txtRMNo.TabIndex = 10;
            this.txtRMNo.Tag = "RmNo";
            this.txtRMNo.Value = "";
            this.txtRMNo.OnClickButton += new BtnTextBox.ClickButtonDelegate(this.txtRMNo_OnClickButton);
            this.txtRMNo.TextChanged += new System.EventHandler(this.txtRMNo_TextChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "房号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "住店客人";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "留言内容";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle1.Format = "yyyy-MM-dd HH:mm";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn4.HeaderText = "留言时间";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 110;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "留言方式";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "帐号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "留言序号";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "最后保存";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // ColRmNo
            // 
            this.ColRmNo.HeaderText = "房号";
            this.ColRmNo.Name = "ColRmNo";
            this.ColRmNo.ReadOnly = true;
            this.ColRmNo.Width = 60;
            // 
            // ColGstName
            // 
            this.ColGstName.HeaderText = "住店客人";
            this.ColGstName.Name = "ColGstName";
            this.ColGstName.ReadOnly = true;
            // 
            // ColContent
            // 
            this.ColContent.HeaderText = "留言内容";
            this.ColContent.Name = "ColContent";
            this.ColContent.ReadOnly = true;
            this.ColContent.Width = 250;
            // 
            // ColSendDate
            // 
            dataGridViewCellStyle2.Format = "yyyy-MM-dd HH:mm";
            this.ColSendDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColSendDate.HeaderText = "留言时间";
            this.ColSendDate.Name = "ColSendDate";
            this.ColSendDate.ReadOnly = true;
            this.ColSendDate.Width = 110;
            // 
            // ColAccID
            // 
            this.ColAccID.HeaderText = "帐号";
            this.ColAccID.Name = "ColAccID";
            this.ColAccID.ReadOnly = true;
            // 
            // ColClerk
            // 
            this.ColClerk.HeaderText = "操作员";
            this.ColClerk.Name = "ColClerk";
            this.ColClerk.ReadOnly = true;
            // 
            // ColMsgID
            // 
            this.ColMsgID.HeaderText = "留言序号";
            this.ColMsgID.Name = "ColMsgID";
            this.ColMsgID.ReadOnly = true;
            // 
            // ColLastopt
            // 
            this.ColLastopt.HeaderText = "最后保存";
            this.ColLastopt.Name = "ColLastopt";
            this.ColLastopt.ReadOnly = true;
            // 
            // RowIndex
            // 
            this.RowIndex.HeaderText = "编号";
            this.RowIndex.Name = "RowIndex";
            this.RowIndex.ReadOnly = true;
            this.RowIndex.Visible = false;
            // 
            // ColIsDB
            // 
            this.ColIsDB.HeaderText = "";
            this.ColIsDB.Name = "ColIsDB";
            this.ColIsDB.ReadOnly = true;
            this.ColIsDB.Visible = false;
            // 
            // ColCategory
            // 
            this.ColCategory.Name = "ColCategory";
            this.ColCategory.Visible = false;
            // 
            // ColSendMode
            // 
            this.ColSendMode.Name = "ColSendMode";
            this.ColSendMode.Visible = false;
            // 
            // frmMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 467);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvMessege);
            this.Controls.Add(this.btnDelRow);
            this.Controls.Add(this.btnAddRow);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "留言信息";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessege)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private BaseTools.Controls.MyButton btnDelRow;
        private BaseTools.Controls.MyButton btnAddRow;
        private System.Windows.Forms.DataGridView dgvMessege;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.CheckBox chkFlag;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtGstName;
        private System.Windows.Forms.Label label8;
        private BaseTools.Controls.BtnTextBox txtAccID;
        private System.Windows.Forms.Label label7;
        private BaseTools.Controls.BtnTextBox txtRMNo;
        private BaseTools.Controls.MyDateTimePicker dtSendDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label9;
        private BaseTools.Controls.MyTextBox txtClerk;
        private System.Windows.Forms.TextBox txtVisitor;
        private System.Windows.Forms.Label label12;
        private BaseTools.Controls.MyDateTimePicker dtReadDate;
        private System.Windows.Forms.Label label11;
        private BaseTools.Controls.MyTextBox txtLastopt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtRemarks;
        private BaseTools.UI.cmbCode txtReadMode;
        private BaseTools.UI.cmbCode txtCategory;
        private BaseTools.UI.cmbCode txtSendMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRmNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSendDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAccID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClerk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMsgID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLastopt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSendMode;
    }
}
