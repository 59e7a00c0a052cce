namespace SysSetupModule
{
    partial class ConsumeTypeSet
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumeTypeSet));
            this.dgvConsumeType = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONSTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumeType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvConsumeType);
            this.pnlGrid.Size = new System.Drawing.Size(777, 383);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "序号",
            "编码",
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
            // dgvConsumeType
            // 
            this.dgvConsumeType.AllowUserToAddRows = false;
            this.dgvConsumeType.AllowUserToDeleteRows = false;
            this.dgvConsumeType.AllowUserToResizeRows = false;
            this.dgvConsumeType.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvConsumeType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConsumeType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CONSTYPE,
            this.CName,
            this.EName,
            this.Column1});
            this.dgvConsumeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumeType.Location = new System.Drawing.Point(0, 0);
            this.dgvConsumeType.MultiSelect = false;
            this.dgvConsumeType.Name = "dgvConsumeType";
            this.dgvConsumeType.ReadOnly = true;
            this.dgvConsumeType.RowHeadersVisible = false;
            this.dgvConsumeType.RowTemplate.Height = 23;
            this.dgvConsumeType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumeType.Size = new System.Drawing.Size(777, 383);
            this.dgvConsumeType.TabIndex = 2;
            this.dgvConsumeType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConsumeType_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // CONSTYPE
            // 
            this.CONSTYPE.DataPropertyName = "CONSTYPE";
            this.CONSTYPE.HeaderText = "消费类型编码";
            this.CONSTYPE.Name = "CONSTYPE";
            this.CONSTYPE.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "CName";
            this.CName.HeaderText = "中文名";
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // EName
            // 
            this.EName.DataPropertyName = "EName";
            this.EName.HeaderText = "英文名";
            this.EName.Name = "EName";
            this.EName.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ConsumeTypeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 453);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConsumeTypeSet";
            this.Text = "消费类型";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumeType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SysLib.SysVar.TStat tstat;
        private System.Windows.Forms.DataGridView dgvConsumeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONSTYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
