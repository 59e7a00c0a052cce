namespace LANNEVEL.PAcc
{
    partial class frmPAcc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView tvPAcc;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label laCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvPAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProfileID;
        private System.Windows.Forms.TextBox txtSerchBy;
        private System.Windows.Forms.ComboBox cmbSerch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnLook;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPassDet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAwardDet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnAward;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSetPosition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnReflash;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private BaseTools.Controls.MyButton btnSerch;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("有效");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("冻结");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("无效");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("所有积分帐户", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPAcc));
            this.tvPAcc = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSerch = new BaseTools.Controls.MyButton();
            this.txtSerchBy = new System.Windows.Forms.TextBox();
            this.cmbSerch = new System.Windows.Forms.ComboBox();
            this.laCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvPAcc = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProfileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLook = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPassDet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAwardDet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetPosition = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReflash = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPAcc)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvPAcc
            // 
            this.tvPAcc.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvPAcc.Location = new System.Drawing.Point(0, 45);
            this.tvPAcc.Name = "tvPAcc";
            treeNode1.Name = "User";
            treeNode1.Text = "有效";
            treeNode2.Name = "Frize";
            treeNode2.Text = "冻结";
            treeNode3.Name = "UnUser";
            treeNode3.Text = "无效";
            treeNode4.Name = "ALL";
            treeNode4.Text = "所有积分帐户";
            this.tvPAcc.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.tvPAcc.Size = new System.Drawing.Size(105, 314);
            this.tvPAcc.TabIndex = 6;
            this.tvPAcc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPAcc_AfterSelect);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSerch);
            this.panel3.Controls.Add(this.txtSerchBy);
            this.panel3.Controls.Add(this.cmbSerch);
            this.panel3.Controls.Add(this.laCount);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(105, 321);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(690, 38);
            this.panel3.TabIndex = 7;
            // 
            // btnSerch
            // 
            this.btnSerch.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSerch.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnSerch.DefDownColor = System.Drawing.Color.Blue;
            this.btnSerch.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSerch.Icon = null;
            this.btnSerch.ImageHeight = 30;
            this.btnSerch.ImageLeft = 4;
            this.btnSerch.ImageWidth = 30;
            this.btnSerch.KeyValue = System.Windows.Forms.Keys.None;
            this.btnSerch.Location = new System.Drawing.Point(243, 8);
            this.btnSerch.Menu_Show = null;
            this.btnSerch.Name = "btnSerch";
            this.btnSerch.ShowDown = false;
            this.btnSerch.Size = new System.Drawing.Size(75, 23);
            this.btnSerch.TabIndex = 12;
            this.btnSerch.Text = "查询";
            this.btnSerch.UseVisualStyleBackColor = true;
            this.btnSerch.Click += new System.EventHandler(this.btnSerch_Click);
            // 
            // txtSerchBy
            // 
            this.txtSerchBy.Location = new System.Drawing.Point(137, 9);
            this.txtSerchBy.Name = "txtSerchBy";
            this.txtSerchBy.Size = new System.Drawing.Size(100, 21);
            this.txtSerchBy.TabIndex = 11;
            this.txtSerchBy.Click += new System.EventHandler(this.txtSerchBy_Click);
            // 
            // cmbSerch
            // 
            this.cmbSerch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerch.FormattingEnabled = true;
            this.cmbSerch.Items.AddRange(new object[] {
            "会员姓名",
            "卡编号"});
            this.cmbSerch.Location = new System.Drawing.Point(10, 9);
            this.cmbSerch.Name = "cmbSerch";
            this.cmbSerch.Size = new System.Drawing.Size(121, 20);
            this.cmbSerch.TabIndex = 10;
            // 
            // laCount
            // 
            this.laCount.AutoSize = true;
            this.laCount.Location = new System.Drawing.Point(626, 13);
            this.laCount.Name = "laCount";
            this.laCount.Size = new System.Drawing.Size(11, 12);
            this.laCount.TabIndex = 3;
            this.laCount.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(564, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "帐户合计：";
            // 
            // dgvPAcc
            // 
            this.dgvPAcc.AllowUserToAddRows = false;
            this.dgvPAcc.AllowUserToDeleteRows = false;
            this.dgvPAcc.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvPAcc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPAcc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPAcc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPAcc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column10,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.ColPAID,
            this.ColProfileID});
            this.dgvPAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPAcc.Location = new System.Drawing.Point(105, 45);
            this.dgvPAcc.Name = "dgvPAcc";
            this.dgvPAcc.ReadOnly = true;
            this.dgvPAcc.RowHeadersVisible = false;
            this.dgvPAcc.RowTemplate.Height = 23;
            this.dgvPAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPAcc.Size = new System.Drawing.Size(690, 276);
            this.dgvPAcc.TabIndex = 8;
            this.dgvPAcc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPAcc_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ProfileName";
            this.Column1.HeaderText = "会员姓名";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CardCode";
            this.Column2.HeaderText = "卡编号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "ProfileGroupNo";
            this.Column3.HeaderText = "团体号";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "PAPointLeft";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.HeaderText = "积分余额";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "PATTLCharge";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.HeaderText = "累计消费";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "PAPay";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column6.HeaderText = "累计结算";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "PATTLPoint";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column7.HeaderText = "累计积分";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "StateName";
            this.Column8.HeaderText = "帐户状态";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.DataPropertyName = "PARemarks";
            this.Column9.HeaderText = "备注";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // ColPAID
            // 
            this.ColPAID.DataPropertyName = "PAID";
            this.ColPAID.HeaderText = "";
            this.ColPAID.Name = "ColPAID";
            this.ColPAID.ReadOnly = true;
            this.ColPAID.Visible = false;
            // 
            // ColProfileID
            // 
            this.ColProfileID.DataPropertyName = "ProfileID";
            this.ColProfileID.HeaderText = "";
            this.ColProfileID.Name = "ColProfileID";
            this.ColProfileID.ReadOnly = true;
            this.ColProfileID.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLook,
            this.toolStripSeparator1,
            this.btnPassDet,
            this.toolStripSeparator2,
            this.btnAwardDet,
            this.toolStripSeparator3,
            this.btnAward,
            this.toolStripSeparator4,
            this.btnSetPosition,
            this.toolStripSeparator5,
            this.btnReflash,
            this.toolStripSeparator6,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(795, 45);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            // 
            // btnLook
            // 
            this.btnLook.AutoSize = false;
            this.btnLook.AutoToolTip = false;
            this.btnLook.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLook.Image = ((System.Drawing.Image)(resources.GetObject("btnLook.Image")));
            this.btnLook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLook.Name = "btnLook";
            this.btnLook.Size = new System.Drawing.Size(65, 42);
            this.btnLook.Text = "查看资料(&F)";
            this.btnLook.Click += new System.EventHandler(this.btnLook_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // btnPassDet
            // 
            this.btnPassDet.AutoSize = false;
            this.btnPassDet.AutoToolTip = false;
            this.btnPassDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPassDet.Image = ((System.Drawing.Image)(resources.GetObject("btnPassDet.Image")));
            this.btnPassDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPassDet.Name = "btnPassDet";
            this.btnPassDet.Size = new System.Drawing.Size(65, 42);
            this.btnPassDet.Text = "积分明细(&D)";
            this.btnPassDet.Click += new System.EventHandler(this.btnPassDet_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // btnAwardDet
            // 
            this.btnAwardDet.AutoSize = false;
            this.btnAwardDet.AutoToolTip = false;
            this.btnAwardDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAwardDet.Image = ((System.Drawing.Image)(resources.GetObject("btnAwardDet.Image")));
            this.btnAwardDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAwardDet.Name = "btnAwardDet";
            this.btnAwardDet.Size = new System.Drawing.Size(65, 42);
            this.btnAwardDet.Text = "兑奖明细(&W)";
            this.btnAwardDet.Click += new System.EventHandler(this.btnAwardDet_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // btnAward
            // 
            this.btnAward.AutoSize = false;
            this.btnAward.AutoToolTip = false;
            this.btnAward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAward.Image = ((System.Drawing.Image)(resources.GetObject("btnAward.Image")));
            this.btnAward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAward.Name = "btnAward";
            this.btnAward.Size = new System.Drawing.Size(65, 42);
            this.btnAward.Text = "奖品兑换(&O)";
            this.btnAward.Click += new System.EventHandler(this.btnAward_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
            // 
            // btnSetPosition
            // 
            this.btnSetPosition.AutoSize = false;
            this.btnSetPosition.AutoToolTip = false;
            this.btnSetPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSetPosition.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPosition.Image")));
            this.btnSetPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetPosition.Name = "btnSetPosition";
            this.btnSetPosition.Size = new System.Drawing.Size(65, 42);
            this.btnSetPosition.Text = "刷卡定位(&P)";
            this.btnSetPosition.Click += new System.EventHandler(this.btnSetPosition_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 45);
            // 
            // btnReflash
            // 
            this.btnReflash.AutoSize = false;
            this.btnReflash.AutoToolTip = false;
            this.btnReflash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnReflash.Image = ((System.Drawing.Image)(resources.GetObject("btnReflash.Image")));
            this.btnReflash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.Size = new System.Drawing.Size(65, 56);
            this.btnReflash.Text = "刷新(&R)";
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = false;
            this.btnCancel.AutoToolTip = false;
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 56);
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 359);
            this.Controls.Add(this.dgvPAcc);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tvPAcc);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPAcc";
            this.Text = "积分帐户";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPAcc)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
