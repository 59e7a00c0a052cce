namespace SysSetupModule
{
    partial class BuildingSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildingSet));
            this.dgvBuild = new System.Windows.Forms.DataGridView();
            this.BuildingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuild)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvBuild);
            this.pnlGrid.Size = new System.Drawing.Size(811, 411);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "编码",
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
            // dgvBuild
            // 
            this.dgvBuild.AllowUserToAddRows = false;
            this.dgvBuild.AllowUserToDeleteRows = false;
            this.dgvBuild.AllowUserToResizeRows = false;
            this.dgvBuild.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvBuild.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuild.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BuildingID,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dgvBuild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuild.Location = new System.Drawing.Point(0, 0);
            this.dgvBuild.MultiSelect = false;
            this.dgvBuild.Name = "dgvBuild";
            this.dgvBuild.ReadOnly = true;
            this.dgvBuild.RowHeadersVisible = false;
            this.dgvBuild.RowTemplate.Height = 23;
            this.dgvBuild.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuild.Size = new System.Drawing.Size(811, 411);
            this.dgvBuild.TabIndex = 3;
            this.dgvBuild.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuilding_CellDoubleClick);
            // 
            // BuildingID
            // 
            this.BuildingID.DataPropertyName = "BuildingID";
            this.BuildingID.HeaderText = "建筑编号";
            this.BuildingID.Name = "BuildingID";
            this.BuildingID.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CName";
            this.Column2.HeaderText = "中文名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "EName";
            this.Column3.HeaderText = "英文名";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Remarks";
            this.Column4.HeaderText = "备注";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 170;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // BuildingSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 481);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BuildingSet";
            this.Text = "建筑信息";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuild)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvBuild;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuildingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    }
}
