namespace MembersApp
{
    partial class FrmMemberLog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hButton2 = new HotelControls.HButton();
            this.hButton1 = new HotelControls.HButton();
            this.txtLog = new HotelControls.HTextBox();
            this.txtnam = new HotelControls.HTextBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvReFolos = new System.Windows.Forms.DataGridView();
            this.MemberNam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Logtxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReFolos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hButton2);
            this.panel1.Controls.Add(this.hButton1);
            this.panel1.Controls.Add(this.txtLog);
            this.panel1.Controls.Add(this.txtnam);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 69);
            this.panel1.TabIndex = 0;
            // 
            // hButton2
            // 
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = global::MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(518, 13);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(80, 40);
            this.hButton2.TabIndex = 5;
            this.hButton2.Text = "关闭";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = global::MembersApp.Properties.Resources.old_edit_find;
            this.hButton1.Location = new System.Drawing.Point(416, 13);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(80, 40);
            this.hButton1.TabIndex = 4;
            this.hButton1.Text = "查询";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // 
            // txtLog
            // 
            this.txtLog.CanNegative = false;
            this.txtLog.Define = "";
            this.txtLog.Location = new System.Drawing.Point(281, 13);
            this.txtLog.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtLog.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(129, 21);
            this.txtLog.TabIndex = 1;
            this.txtLog.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtLog.UnderLine = false;
            this.txtLog.UnderLineColor = System.Drawing.Color.Black;
            this.txtLog.UnderLineHeigth = 1;
            this.txtLog.TextChanged += new System.EventHandler(this.hTextBox1_TextChanged);
            // 
            // txtnam
            // 
            this.txtnam.CanNegative = false;
            this.txtnam.Define = "";
            this.txtnam.Location = new System.Drawing.Point(77, 16);
            this.txtnam.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtnam.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtnam.Name = "txtnam";
            this.txtnam.Size = new System.Drawing.Size(129, 21);
            this.txtnam.TabIndex = 0;
            this.txtnam.TextBoxType = default(HotelControls.HTextBox.TextBoxClassType);
            this.txtnam.UnderLine = false;
            this.txtnam.UnderLineColor = System.Drawing.Color.Black;
            this.txtnam.UnderLineHeigth = 1;
            this.txtnam.TextChanged += new System.EventHandler(this.hTextBox1_TextChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(281, 39);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowCheckBox = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(129, 21);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(77, 42);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(129, 21);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "包含文字";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(222, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "结束时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "开始时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员姓名";
            // 
            // dgvReFolos
            // 
            this.dgvReFolos.AllowUserToAddRows = false;
            this.dgvReFolos.AllowUserToDeleteRows = false;
            this.dgvReFolos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.dgvReFolos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReFolos.BackgroundColor = System.Drawing.Color.White;
            this.dgvReFolos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReFolos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReFolos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReFolos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MemberNam,
            this.Mob,
            this.Dat,
            this.Oper,
            this.Logtxt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReFolos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReFolos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReFolos.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReFolos.Location = new System.Drawing.Point(0, 69);
            this.dgvReFolos.MultiSelect = false;
            this.dgvReFolos.Name = "dgvReFolos";
            this.dgvReFolos.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReFolos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReFolos.RowHeadersVisible = false;
            this.dgvReFolos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReFolos.RowTemplate.Height = 23;
            this.dgvReFolos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReFolos.Size = new System.Drawing.Size(608, 507);
            this.dgvReFolos.TabIndex = 41;
            this.dgvReFolos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReFolos_CellContentClick);
            // 
            // MemberNam
            // 
            this.MemberNam.DataPropertyName = "Nam";
            this.MemberNam.HeaderText = "会员姓名";
            this.MemberNam.Name = "MemberNam";
            this.MemberNam.ReadOnly = true;
            this.MemberNam.Width = 80;
            // 
            // Mob
            // 
            this.Mob.DataPropertyName = "Mob";
            this.Mob.HeaderText = "会员手机号";
            this.Mob.Name = "Mob";
            this.Mob.ReadOnly = true;
            // 
            // Dat
            // 
            this.Dat.DataPropertyName = "Dat";
            this.Dat.HeaderText = "操作时间";
            this.Dat.Name = "Dat";
            this.Dat.ReadOnly = true;
            // 
            // Oper
            // 
            this.Oper.DataPropertyName = "Oper";
            this.Oper.HeaderText = "操作员";
            this.Oper.Name = "Oper";
            this.Oper.ReadOnly = true;
            // 
            // Logtxt
            // 
            this.Logtxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Logtxt.DataPropertyName = "LogTxt";
            this.Logtxt.HeaderText = "操作内容";
            this.Logtxt.Name = "Logtxt";
            this.Logtxt.ReadOnly = true;
            // 
            // FrmMemberLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 576);
            this.Controls.Add(this.dgvReFolos);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberLog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员操作日志";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReFolos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvReFolos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private HotelControls.HTextBox txtnam;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HTextBox txtLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberNam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mob;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Oper;
        private System.Windows.Forms.DataGridViewTextBoxColumn Logtxt;
    }
}
