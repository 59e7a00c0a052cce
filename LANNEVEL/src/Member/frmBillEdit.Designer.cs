namespace LANNEVEL.Member
{
    partial class frmBillEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbItemCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCTDebit = new BaseTools.Controls.NumberTextBox();
            this.txtCTCredit = new BaseTools.Controls.NumberTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbClerk = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRMTP = new System.Windows.Forms.TextBox();
            this.txtRMNO = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtShift = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRPCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpCTInputTime = new System.Windows.Forms.DateTimePicker();
            this.dtpCTDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCTDescript = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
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
            this.btnCancel.Location = new System.Drawing.Point(375, 286);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 73;
            this.btnCancel.Text = "取消";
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
            this.btnOK.Location = new System.Drawing.Point(279, 286);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(90, 35);
            this.btnOK.TabIndex = 72;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 74;
            this.label1.Text = "记帐项目：";
            // 
            // cmbItemCode
            // 
            this.cmbItemCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbItemCode.FormattingEnabled = true;
            this.cmbItemCode.Location = new System.Drawing.Point(106, 17);
            this.cmbItemCode.Name = "cmbItemCode";
            this.cmbItemCode.Size = new System.Drawing.Size(121, 21);
            this.cmbItemCode.TabIndex = 1;
            this.cmbItemCode.Click += new System.EventHandler(this.cmbItemCode_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 76;
            this.label2.Text = "借方金额：";
            // 
            // txtCTDebit
            // 
            this.txtCTDebit.Location = new System.Drawing.Point(105, 52);
            this.txtCTDebit.Name = "txtCTDebit";
            this.txtCTDebit.point_cout = 2;
            this.txtCTDebit.Size = new System.Drawing.Size(121, 21);
            this.txtCTDebit.TabIndex = 5;
            this.txtCTDebit.Text = "0.00";
            // 
            // txtCTCredit
            // 
            this.txtCTCredit.Location = new System.Drawing.Point(322, 54);
            this.txtCTCredit.Name = "txtCTCredit";
            this.txtCTCredit.point_cout = 2;
            this.txtCTCredit.Size = new System.Drawing.Size(121, 21);
            this.txtCTCredit.TabIndex = 7;
            this.txtCTCredit.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "贷方金额：";
            // 
            // cmbClerk
            // 
            this.cmbClerk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbClerk.FormattingEnabled = true;
            this.cmbClerk.Location = new System.Drawing.Point(322, 19);
            this.cmbClerk.Name = "cmbClerk";
            this.cmbClerk.Size = new System.Drawing.Size(121, 21);
            this.cmbClerk.TabIndex = 3;
            this.cmbClerk.Click += new System.EventHandler(this.cmbClerk_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(266, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 80;
            this.label4.Text = "收银员：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 82;
            this.label5.Text = "房类：";
            // 
            // txtRMTP
            // 
            this.txtRMTP.Location = new System.Drawing.Point(104, 88);
            this.txtRMTP.Name = "txtRMTP";
            this.txtRMTP.Size = new System.Drawing.Size(121, 21);
            this.txtRMTP.TabIndex = 9;
            // 
            // txtRMNO
            // 
            this.txtRMNO.Location = new System.Drawing.Point(322, 90);
            this.txtRMNO.Name = "txtRMNO";
            this.txtRMNO.Size = new System.Drawing.Size(121, 21);
            this.txtRMNO.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(278, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 84;
            this.label6.Text = "房号：";
            // 
            // txtShift
            // 
            this.txtShift.Location = new System.Drawing.Point(322, 125);
            this.txtShift.Name = "txtShift";
            this.txtShift.Size = new System.Drawing.Size(121, 21);
            this.txtShift.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(278, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 86;
            this.label7.Text = "班次：";
            // 
            // txtRPCode
            // 
            this.txtRPCode.Location = new System.Drawing.Point(104, 125);
            this.txtRPCode.Name = "txtRPCode";
            this.txtRPCode.Size = new System.Drawing.Size(121, 21);
            this.txtRPCode.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 88;
            this.label8.Text = "房价代码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 90;
            this.label9.Text = "发生时间：";
            // 
            // dtpCTInputTime
            // 
            this.dtpCTInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCTInputTime.Location = new System.Drawing.Point(103, 161);
            this.dtpCTInputTime.Name = "dtpCTInputTime";
            this.dtpCTInputTime.Size = new System.Drawing.Size(121, 21);
            this.dtpCTInputTime.TabIndex = 17;
            // 
            // dtpCTDate
            // 
            this.dtpCTDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCTDate.Location = new System.Drawing.Point(321, 161);
            this.dtpCTDate.Name = "dtpCTDate";
            this.dtpCTDate.Size = new System.Drawing.Size(121, 21);
            this.dtpCTDate.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(254, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 92;
            this.label10.Text = "营业日期：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(36, 201);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 94;
            this.label11.Text = "明细状态：";
            // 
            // cmbState
            // 
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "待结",
            "已结",
            "已计算积分"});
            this.cmbState.Location = new System.Drawing.Point(103, 197);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(121, 20);
            this.cmbState.TabIndex = 21;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(104, 234);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(338, 21);
            this.txtRemarks.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(60, 238);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 96;
            this.label12.Text = "备注：";
            // 
            // txtCTDescript
            // 
            this.txtCTDescript.Location = new System.Drawing.Point(322, 197);
            this.txtCTDescript.Name = "txtCTDescript";
            this.txtCTDescript.Size = new System.Drawing.Size(121, 21);
            this.txtCTDescript.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(278, 201);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 98;
            this.label13.Text = "摘要：";
            // 
            // frmBillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 333);
            this.Controls.Add(this.txtCTDescript);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpCTDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpCTInputTime);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtRPCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtShift);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtRMNO);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRMTP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbClerk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCTCredit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCTDebit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbItemCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBillEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBillEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbItemCode;
        private System.Windows.Forms.Label label2;
        private BaseTools.Controls.NumberTextBox txtCTDebit;
        private BaseTools.Controls.NumberTextBox txtCTCredit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbClerk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRMTP;
        private System.Windows.Forms.TextBox txtRMNO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtShift;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRPCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpCTInputTime;
        private System.Windows.Forms.DateTimePicker dtpCTDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtCTDescript;
        private System.Windows.Forms.Label label13;
    }
}
