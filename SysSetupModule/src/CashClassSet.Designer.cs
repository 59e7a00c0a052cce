namespace SysSetupModule
{
    partial class CashClassSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashClassSet));
            this.dgvCashClass = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLASSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashClass)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvCashClass);
            this.pnlGrid.Size = new System.Drawing.Size(811, 411);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "班次号",
            "名称"});
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 446);
            this.panel3.Size = new System.Drawing.Size(811, 35);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(811, 481);
            // 
            // dgvCashClass
            // 
            this.dgvCashClass.AllowUserToAddRows = false;
            this.dgvCashClass.AllowUserToDeleteRows = false;
            this.dgvCashClass.AllowUserToResizeRows = false;
            this.dgvCashClass.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvCashClass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCashClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CLASSID,
            this.CName,
            this.EName,
            this.Status,
            this.Column1});
            this.dgvCashClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCashClass.Location = new System.Drawing.Point(0, 0);
            this.dgvCashClass.MultiSelect = false;
            this.dgvCashClass.Name = "dgvCashClass";
            this.dgvCashClass.ReadOnly = true;
            this.dgvCashClass.RowHeadersVisible = false;
            this.dgvCashClass.RowTemplate.Height = 23;
            this.dgvCashClass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCashClass.Size = new System.Drawing.Size(811, 411);
            this.dgvCashClass.TabIndex = 3;
            this.dgvCashClass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCashClass_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // CLASSID
            // 
            this.CLASSID.DataPropertyName = "CLASSID";
            this.CLASSID.HeaderText = "班次号";
            this.CLASSID.Name = "CLASSID";
            this.CLASSID.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "CName";
            this.CName.HeaderText = "班次名称";
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // EName
            // 
            this.EName.DataPropertyName = "EName";
            this.EName.HeaderText = "英文名称";
            this.EName.Name = "EName";
            this.EName.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "有效";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // CashClassSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 481);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashClassSet";
            this.Text = "班次设置";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashClass)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvCashClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLASSID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
