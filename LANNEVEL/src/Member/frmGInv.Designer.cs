namespace LANNEVEL.Member
{
    partial class frmGInv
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGICost = new BaseTools.Controls.NumberTextBox();
            this.txtOutletID = new System.Windows.Forms.ComboBox();
            this.txtGIRemarks = new System.Windows.Forms.TextBox();
            this.txtGIAmount = new BaseTools.Controls.NumberTextBox();
            this.txtGIBalance = new BaseTools.Controls.NumberTextBox();
            this.txtGIName = new System.Windows.Forms.TextBox();
            this.txtGIInputer = new System.Windows.Forms.TextBox();
            this.txtGIInputTime = new System.Windows.Forms.TextBox();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.btnClose = new BaseTools.Controls.MyButton();
            this.txtItemCode = new System.Windows.Forms.ComboBox();
            this.dtpValidFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpValidTo = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "营业点：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "记帐项目：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "赠送成本：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "生效日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(215, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "赠送项目名称：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "赠送数量：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "录入人：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(237, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "失效日期：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(420, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "剩余数量：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(420, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "录入时间：";
            // 
            // txtGICost
            // 
            this.txtGICost.Location = new System.Drawing.Point(96, 90);
            this.txtGICost.Name = "txtGICost";
            this.txtGICost.point_cout = 2;
            this.txtGICost.Size = new System.Drawing.Size(100, 21);
            this.txtGICost.TabIndex = 6;
            this.txtGICost.Text = "0.00";
            // 
            // txtOutletID
            // 
            this.txtOutletID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtOutletID.FormattingEnabled = true;
            this.txtOutletID.Location = new System.Drawing.Point(96, 17);
            this.txtOutletID.Name = "txtOutletID";
            this.txtOutletID.Size = new System.Drawing.Size(100, 21);
            this.txtOutletID.TabIndex = 1;
            this.txtOutletID.Click += new System.EventHandler(this.txtOutletID_Click);
            // 
            // txtGIRemarks
            // 
            this.txtGIRemarks.Location = new System.Drawing.Point(96, 168);
            this.txtGIRemarks.Multiline = true;
            this.txtGIRemarks.Name = "txtGIRemarks";
            this.txtGIRemarks.Size = new System.Drawing.Size(492, 83);
            this.txtGIRemarks.TabIndex = 11;
            // 
            // txtGIAmount
            // 
            this.txtGIAmount.Location = new System.Drawing.Point(305, 54);
            this.txtGIAmount.Name = "txtGIAmount";
            this.txtGIAmount.point_cout = 2;
            this.txtGIAmount.Size = new System.Drawing.Size(100, 21);
            this.txtGIAmount.TabIndex = 4;
            this.txtGIAmount.Text = "0.00";
            this.txtGIAmount.Leave += new System.EventHandler(this.txtGIAmount_Leave);
            // 
            // txtGIBalance
            // 
            this.txtGIBalance.Location = new System.Drawing.Point(488, 54);
            this.txtGIBalance.Name = "txtGIBalance";
            this.txtGIBalance.point_cout = 2;
            this.txtGIBalance.Size = new System.Drawing.Size(99, 21);
            this.txtGIBalance.TabIndex = 5;
            this.txtGIBalance.Text = "0.00";
            // 
            // txtGIName
            // 
            this.txtGIName.Location = new System.Drawing.Point(305, 17);
            this.txtGIName.Name = "txtGIName";
            this.txtGIName.Size = new System.Drawing.Size(283, 21);
            this.txtGIName.TabIndex = 2;
            // 
            // txtGIInputer
            // 
            this.txtGIInputer.Location = new System.Drawing.Point(305, 90);
            this.txtGIInputer.Name = "txtGIInputer";
            this.txtGIInputer.Size = new System.Drawing.Size(100, 21);
            this.txtGIInputer.TabIndex = 7;
            // 
            // txtGIInputTime
            // 
            this.txtGIInputTime.Location = new System.Drawing.Point(488, 92);
            this.txtGIInputTime.Name = "txtGIInputTime";
            this.txtGIInputTime.Size = new System.Drawing.Size(100, 21);
            this.txtGIInputTime.TabIndex = 8;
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
            this.btnOK.Location = new System.Drawing.Point(426, 315);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(90, 35);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnClose.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnClose.DefDownColor = System.Drawing.Color.Blue;
            this.btnClose.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnClose.Icon = null;
            this.btnClose.ImageHeight = 30;
            this.btnClose.ImageLeft = 4;
            this.btnClose.ImageWidth = 30;
            this.btnClose.KeyValue = System.Windows.Forms.Keys.None;
            this.btnClose.Location = new System.Drawing.Point(522, 315);
            this.btnClose.Menu_Show = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.ShowDown = false;
            this.btnClose.Size = new System.Drawing.Size(90, 35);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtItemCode
            // 
            this.txtItemCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtItemCode.FormattingEnabled = true;
            this.txtItemCode.Location = new System.Drawing.Point(96, 53);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(100, 21);
            this.txtItemCode.TabIndex = 3;
            this.txtItemCode.Click += new System.EventHandler(this.txtItemCode_Click);
            // 
            // dtpValidFrom
            // 
            this.dtpValidFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidFrom.Location = new System.Drawing.Point(96, 127);
            this.dtpValidFrom.Name = "dtpValidFrom";
            this.dtpValidFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpValidFrom.TabIndex = 239;
            // 
            // dtpValidTo
            // 
            this.dtpValidTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidTo.Location = new System.Drawing.Point(305, 127);
            this.dtpValidTo.Name = "dtpValidTo";
            this.dtpValidTo.Size = new System.Drawing.Size(100, 21);
            this.dtpValidTo.TabIndex = 240;
            // 
            // frmGInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.dtpValidTo);
            this.Controls.Add(this.dtpValidFrom);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtGIInputTime);
            this.Controls.Add(this.txtGIInputer);
            this.Controls.Add(this.txtGIName);
            this.Controls.Add(this.txtGIBalance);
            this.Controls.Add(this.txtGIAmount);
            this.Controls.Add(this.txtGIRemarks);
            this.Controls.Add(this.txtOutletID);
            this.Controls.Add(this.txtGICost);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGInv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGInv";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private BaseTools.Controls.NumberTextBox txtGICost;
        private System.Windows.Forms.ComboBox txtOutletID;
        private System.Windows.Forms.TextBox txtGIRemarks;
        private BaseTools.Controls.NumberTextBox txtGIAmount;
        private BaseTools.Controls.NumberTextBox txtGIBalance;
        private System.Windows.Forms.TextBox txtGIName;
        private System.Windows.Forms.TextBox txtGIInputer;
        private System.Windows.Forms.TextBox txtGIInputTime;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnClose;
        private System.Windows.Forms.ComboBox txtItemCode;
        private System.Windows.Forms.DateTimePicker dtpValidFrom;
        private System.Windows.Forms.DateTimePicker dtpValidTo;
    }
}
