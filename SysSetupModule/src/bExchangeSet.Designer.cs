namespace SysSetupModule
{
    partial class bExchangeSet
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bExchangeSet));
            this.dgvbExchange = new System.Windows.Forms.DataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColExchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValidFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColSeqID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbExchange)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvbExchange);
            this.pnlGrid.Size = new System.Drawing.Size(777, 383);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "代码",
            "名称"});
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 418);
            this.panel3.Size = new System.Drawing.Size(777, 35);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(777, 453);
            // 
            // dgvbExchange
            // 
            this.dgvbExchange.AllowUserToAddRows = false;
            this.dgvbExchange.AllowUserToDeleteRows = false;
            this.dgvbExchange.AllowUserToResizeColumns = false;
            this.dgvbExchange.AllowUserToResizeRows = false;
            this.dgvbExchange.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvbExchange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvbExchange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colSign,
            this.ColCName,
            this.ColEName,
            this.ColExchange,
            this.ColValidFlag,
            this.ColSeqID,
            this.ColRemarks,
            this.Column9});
            this.dgvbExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbExchange.Location = new System.Drawing.Point(0, 0);
            this.dgvbExchange.MultiSelect = false;
            this.dgvbExchange.Name = "dgvbExchange";
            this.dgvbExchange.ReadOnly = true;
            this.dgvbExchange.RowHeadersVisible = false;
            this.dgvbExchange.RowTemplate.Height = 23;
            this.dgvbExchange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvbExchange.Size = new System.Drawing.Size(777, 383);
            this.dgvbExchange.TabIndex = 1;
            this.dgvbExchange.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvbExchange_CellDoubleClick);
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "代码";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            // 
            // colSign
            // 
            this.colSign.DataPropertyName = "Sign";
            this.colSign.HeaderText = "货币符号";
            this.colSign.Name = "colSign";
            this.colSign.ReadOnly = true;
            // 
            // ColCName
            // 
            this.ColCName.DataPropertyName = "CName";
            this.ColCName.HeaderText = "中文名";
            this.ColCName.Name = "ColCName";
            this.ColCName.ReadOnly = true;
            // 
            // ColEName
            // 
            this.ColEName.DataPropertyName = "EName";
            this.ColEName.HeaderText = "英文名";
            this.ColEName.Name = "ColEName";
            this.ColEName.ReadOnly = true;
            // 
            // ColExchange
            // 
            this.ColExchange.DataPropertyName = "Exchange";
            this.ColExchange.HeaderText = "汇率";
            this.ColExchange.Name = "ColExchange";
            this.ColExchange.ReadOnly = true;
            // 
            // ColValidFlag
            // 
            this.ColValidFlag.DataPropertyName = "ValidFlag";
            this.ColValidFlag.HeaderText = "有效标志";
            this.ColValidFlag.Name = "ColValidFlag";
            this.ColValidFlag.ReadOnly = true;
            this.ColValidFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColValidFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColSeqID
            // 
            this.ColSeqID.DataPropertyName = "SeqID";
            this.ColSeqID.HeaderText = "排序";
            this.ColSeqID.Name = "ColSeqID";
            this.ColSeqID.ReadOnly = true;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.HeaderText = "备注";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.ReadOnly = true;
            this.ColRemarks.Width = 350;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // bExchangeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 453);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bExchangeSet";
            this.Text = "汇率维护";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbExchange)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvbExchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSign;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColExchange;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColValidFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeqID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    }
}
