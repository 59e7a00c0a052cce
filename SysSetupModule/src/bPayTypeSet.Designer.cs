namespace SysSetupModule
{
    partial class bPayTypeSet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bPayTypeSet));
            this.dgvbPayType = new System.Windows.Forms.DataGridView();
            this.colSettleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayTips = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUnIncome = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colProItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbPayType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvbPayType);
            this.pnlGrid.Size = new System.Drawing.Size(777, 363);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "编号",
            "名称"});
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 398);
            this.panel3.Size = new System.Drawing.Size(777, 35);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(777, 433);
            // 
            // dgvbPayType
            // 
            this.dgvbPayType.AllowUserToAddRows = false;
            this.dgvbPayType.AllowUserToDeleteRows = false;
            this.dgvbPayType.AllowUserToResizeRows = false;
            this.dgvbPayType.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvbPayType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvbPayType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSettleID,
            this.colClassID,
            this.colCName,
            this.colEName,
            this.SignName,
            this.colPayTips,
            this.colUnIncome,
            this.colProItemID,
            this.colValidFlag,
            this.Column1});
            this.dgvbPayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbPayType.Location = new System.Drawing.Point(0, 0);
            this.dgvbPayType.MultiSelect = false;
            this.dgvbPayType.Name = "dgvbPayType";
            this.dgvbPayType.ReadOnly = true;
            this.dgvbPayType.RowHeadersVisible = false;
            this.dgvbPayType.RowTemplate.Height = 23;
            this.dgvbPayType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvbPayType.Size = new System.Drawing.Size(777, 363);
            this.dgvbPayType.TabIndex = 18;
            this.dgvbPayType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvbPayType_CellDoubleClick);
            // 
            // colSettleID
            // 
            this.colSettleID.DataPropertyName = "SettleID";
            this.colSettleID.HeaderText = "付款编号";
            this.colSettleID.Name = "colSettleID";
            this.colSettleID.ReadOnly = true;
            // 
            // colClassID
            // 
            this.colClassID.DataPropertyName = "ClassName";
            this.colClassID.HeaderText = "付款类型";
            this.colClassID.Name = "colClassID";
            this.colClassID.ReadOnly = true;
            // 
            // colCName
            // 
            this.colCName.DataPropertyName = "CName";
            this.colCName.HeaderText = "中文名";
            this.colCName.Name = "colCName";
            this.colCName.ReadOnly = true;
            // 
            // colEName
            // 
            this.colEName.DataPropertyName = "EName";
            this.colEName.HeaderText = "英文名";
            this.colEName.Name = "colEName";
            this.colEName.ReadOnly = true;
            // 
            // SignName
            // 
            this.SignName.DataPropertyName = "SignName";
            this.SignName.HeaderText = "币种";
            this.SignName.Name = "SignName";
            this.SignName.ReadOnly = true;
            // 
            // colPayTips
            // 
            this.colPayTips.DataPropertyName = "PayTips";
            this.colPayTips.HeaderText = "支付小费标志";
            this.colPayTips.Name = "colPayTips";
            this.colPayTips.ReadOnly = true;
            this.colPayTips.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPayTips.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPayTips.Visible = false;
            // 
            // colUnIncome
            // 
            this.colUnIncome.DataPropertyName = "UnIncome";
            this.colUnIncome.HeaderText = "不记收入标志";
            this.colUnIncome.Name = "colUnIncome";
            this.colUnIncome.ReadOnly = true;
            this.colUnIncome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUnIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colProItemID
            // 
            this.colProItemID.DataPropertyName = "ProItemID";
            this.colProItemID.HeaderText = "会员项目";
            this.colProItemID.Name = "colProItemID";
            this.colProItemID.ReadOnly = true;
            // 
            // colValidFlag
            // 
            this.colValidFlag.DataPropertyName = "ValidFlag";
            this.colValidFlag.HeaderText = "有效标志";
            this.colValidFlag.Name = "colValidFlag";
            this.colValidFlag.ReadOnly = true;
            this.colValidFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colValidFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // bPayTypeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 433);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bPayTypeSet";
            this.Text = "付款方式";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbPayType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvbPayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSettleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClassID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPayTips;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUnIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProItemID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colValidFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
