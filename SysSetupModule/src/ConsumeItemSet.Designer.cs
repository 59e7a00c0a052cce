namespace SysSetupModule
{
    partial class ConsumeItemSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumeItemSet));
            this.dgvConsumeItem = new System.Windows.Forms.DataGridView();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumeItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvConsumeItem);
            this.pnlGrid.Size = new System.Drawing.Size(811, 411);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "项目编号",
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
            // dgvConsumeItem
            // 
            this.dgvConsumeItem.AllowUserToAddRows = false;
            this.dgvConsumeItem.AllowUserToDeleteRows = false;
            this.dgvConsumeItem.AllowUserToResizeRows = false;
            this.dgvConsumeItem.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvConsumeItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConsumeItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemID,
            this.CName,
            this.EName,
            this.ConsTypeName,
            this.Price,
            this.MemPrice,
            this.BarCode,
            this.ValidFlag,
            this.Column1});
            this.dgvConsumeItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumeItem.Location = new System.Drawing.Point(0, 0);
            this.dgvConsumeItem.MultiSelect = false;
            this.dgvConsumeItem.Name = "dgvConsumeItem";
            this.dgvConsumeItem.ReadOnly = true;
            this.dgvConsumeItem.RowHeadersVisible = false;
            this.dgvConsumeItem.RowTemplate.Height = 23;
            this.dgvConsumeItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumeItem.Size = new System.Drawing.Size(811, 411);
            this.dgvConsumeItem.TabIndex = 3;
            this.dgvConsumeItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConsumeItem_CellDoubleClick);
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "项目编号";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "CName";
            this.CName.HeaderText = "项目名称";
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
            // ConsTypeName
            // 
            this.ConsTypeName.DataPropertyName = "ConsTypeName";
            this.ConsTypeName.HeaderText = "消费类型";
            this.ConsTypeName.Name = "ConsTypeName";
            this.ConsTypeName.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // MemPrice
            // 
            this.MemPrice.DataPropertyName = "MemPrice";
            this.MemPrice.HeaderText = "会员价";
            this.MemPrice.Name = "MemPrice";
            this.MemPrice.ReadOnly = true;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // ValidFlag
            // 
            this.ValidFlag.DataPropertyName = "ValidFlag";
            this.ValidFlag.HeaderText = "有效";
            this.ValidFlag.Name = "ValidFlag";
            this.ValidFlag.ReadOnly = true;
            this.ValidFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValidFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ConsumeItemSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 481);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConsumeItemSet";
            this.Text = "消费项目";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumeItem)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvConsumeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValidFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
