namespace SysSetupModule
{
    partial class GroupSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupSet));
            this.dgvGroup = new System.Windows.Forms.DataGridView();
            this.colGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupParentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeptParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvGroup);
            this.pnlGrid.Size = new System.Drawing.Size(777, 383);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "岗位编码",
            "岗位名称"});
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
            // dgvGroup
            // 
            this.dgvGroup.AllowUserToAddRows = false;
            this.dgvGroup.AllowUserToDeleteRows = false;
            this.dgvGroup.AllowUserToResizeRows = false;
            this.dgvGroup.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGroupID,
            this.colGroupName,
            this.colGroupParentID,
            this.colDeptParentName,
            this.colEName,
            this.colRemarks});
            this.dgvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroup.Location = new System.Drawing.Point(0, 0);
            this.dgvGroup.MultiSelect = false;
            this.dgvGroup.Name = "dgvGroup";
            this.dgvGroup.ReadOnly = true;
            this.dgvGroup.RowHeadersVisible = false;
            this.dgvGroup.RowTemplate.Height = 23;
            this.dgvGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroup.Size = new System.Drawing.Size(777, 383);
            this.dgvGroup.TabIndex = 3;
            this.dgvGroup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellDoubleClick);
            // 
            // colGroupID
            // 
            this.colGroupID.DataPropertyName = "GroupID";
            this.colGroupID.HeaderText = "岗位ID";
            this.colGroupID.Name = "colGroupID";
            this.colGroupID.ReadOnly = true;
            // 
            // colGroupName
            // 
            this.colGroupName.DataPropertyName = "GroupName";
            this.colGroupName.HeaderText = "岗位名称";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.ReadOnly = true;
            // 
            // colGroupParentID
            // 
            this.colGroupParentID.DataPropertyName = "GroupParentID";
            this.colGroupParentID.HeaderText = "上级岗位ID";
            this.colGroupParentID.Name = "colGroupParentID";
            this.colGroupParentID.ReadOnly = true;
            // 
            // colDeptParentName
            // 
            this.colDeptParentName.DataPropertyName = "pName";
            this.colDeptParentName.HeaderText = "上级岗位名称";
            this.colDeptParentName.Name = "colDeptParentName";
            this.colDeptParentName.ReadOnly = true;
            // 
            // colEName
            // 
            this.colEName.DataPropertyName = "EName";
            this.colEName.HeaderText = "英文名称";
            this.colEName.Name = "colEName";
            this.colEName.ReadOnly = true;
            // 
            // colRemarks
            // 
            this.colRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemarks.DataPropertyName = "Remarks";
            this.colRemarks.HeaderText = "备注";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.ReadOnly = true;
            // 
            // GroupSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 453);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GroupSet";
            this.Text = "工作岗位";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupParentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeptParentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemarks;

    }
}
