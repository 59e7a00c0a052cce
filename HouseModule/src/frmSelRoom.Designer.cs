namespace HouseModule
{
    partial class frmSelRoom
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
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.dgvgrest = new System.Windows.Forms.DataGridView();
            this.ColAccID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colrmno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGerstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvFolio = new System.Windows.Forms.DataGridView();
            this.ColFolioID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgrest)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolio)).BeginInit();
            this.SuspendLayout();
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
            this.btnCancel.Location = new System.Drawing.Point(433, 300);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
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
            this.btnOK.Location = new System.Drawing.Point(347, 300);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvgrest
            // 
            this.dgvgrest.AllowUserToAddRows = false;
            this.dgvgrest.AllowUserToDeleteRows = false;
            this.dgvgrest.AllowUserToResizeRows = false;
            this.dgvgrest.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvgrest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgrest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAccID,
            this.Colrmno,
            this.ColGerstName,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            this.dgvgrest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvgrest.Location = new System.Drawing.Point(0, 0);
            this.dgvgrest.Name = "dgvgrest";
            this.dgvgrest.ReadOnly = true;
            this.dgvgrest.RowHeadersVisible = false;
            this.dgvgrest.RowTemplate.Height = 23;
            this.dgvgrest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgrest.Size = new System.Drawing.Size(515, 294);
            this.dgvgrest.TabIndex = 17;
            this.dgvgrest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // ColAccID
            // 
            this.ColAccID.DataPropertyName = "AccID";
            this.ColAccID.HeaderText = "帐号";
            this.ColAccID.Name = "ColAccID";
            this.ColAccID.ReadOnly = true;
            // 
            // Colrmno
            // 
            this.Colrmno.DataPropertyName = "rmno";
            this.Colrmno.HeaderText = "房号";
            this.Colrmno.Name = "Colrmno";
            this.Colrmno.ReadOnly = true;
            // 
            // ColGerstName
            // 
            this.ColGerstName.DataPropertyName = "gstname";
            this.ColGerstName.HeaderText = "客人姓名";
            this.ColGerstName.Name = "ColGerstName";
            this.ColGerstName.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "rmrate";
            this.Column4.HeaderText = "实际房价";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "paymthd";
            this.Column5.HeaderText = "结算方式";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "arrdate";
            this.Column6.HeaderText = "抵店日期";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "depdate";
            this.Column7.HeaderText = "离店日期";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "remarks";
            this.Column8.HeaderText = "备注";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvFolio);
            this.panel1.Controls.Add(this.dgvgrest);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(515, 294);
            this.panel1.TabIndex = 18;
            // 
            // dgvFolio
            // 
            this.dgvFolio.AllowUserToAddRows = false;
            this.dgvFolio.AllowUserToDeleteRows = false;
            this.dgvFolio.AllowUserToResizeRows = false;
            this.dgvFolio.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvFolio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFolio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFolioID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvFolio.Location = new System.Drawing.Point(87, 50);
            this.dgvFolio.Name = "dgvFolio";
            this.dgvFolio.ReadOnly = true;
            this.dgvFolio.RowHeadersVisible = false;
            this.dgvFolio.RowTemplate.Height = 23;
            this.dgvFolio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFolio.Size = new System.Drawing.Size(368, 210);
            this.dgvFolio.TabIndex = 18;
            this.dgvFolio.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFolio_CellDoubleClick);
            // 
            // ColFolioID
            // 
            this.ColFolioID.DataPropertyName = "folioid";
            this.ColFolioID.HeaderText = "帐单编号";
            this.ColFolioID.Name = "ColFolioID";
            this.ColFolioID.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "accid";
            this.dataGridViewTextBoxColumn1.HeaderText = "帐户编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "foliocode";
            this.dataGridViewTextBoxColumn2.HeaderText = "帐单代码";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "folioname";
            this.dataGridViewTextBoxColumn3.HeaderText = "帐单名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "paymthd";
            this.dataGridViewTextBoxColumn5.HeaderText = "结算方式";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "FolioStatus";
            this.dataGridViewTextBoxColumn6.HeaderText = "帐单状态";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "creditlmt";
            this.dataGridViewTextBoxColumn7.HeaderText = "信用额度";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "remarks";
            this.dataGridViewTextBoxColumn8.HeaderText = "备注";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // frmSelRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 338);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelRoom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择房间号";
            ((System.ComponentModel.ISupportInitialize)(this.dgvgrest)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolio)).EndInit();
            this.ResumeLayout(false);
        }

        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private System.Windows.Forms.DataGridView dgvgrest;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFolioID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGuestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAccID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colrmno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGerstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
    }
}
