namespace LANNEVEL.SendCard
{
    partial class frmChildCardEdit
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
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSAFirm = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbSADutyTitle = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbSASaler = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSASalePrice = new BaseTools.Controls.NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSAPwd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSAMinBalance = new BaseTools.Controls.NumberTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSABalance = new BaseTools.Controls.NumberTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCardClass = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.cmbCardCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSAIDShare = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMainCardCode = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dtpOpenDate = new System.Windows.Forms.DateTimePicker();
            this.dtpValidForm = new System.Windows.Forms.DateTimePicker();
            this.dtpValidTo = new BaseTools.Controls.MyDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(583, 370);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 69;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.Icon = null;
            this.btnOK.ImageHeight = 30;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 30;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(487, 370);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(90, 35);
            this.btnOK.TabIndex = 68;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(90, 317);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(553, 21);
            this.txtRemarks.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(46, 322);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 66;
            this.label16.Text = "备注：";
            // 
            // txtSAFirm
            // 
            this.txtSAFirm.Location = new System.Drawing.Point(348, 281);
            this.txtSAFirm.Name = "txtSAFirm";
            this.txtSAFirm.Size = new System.Drawing.Size(296, 21);
            this.txtSAFirm.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 286);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 64;
            this.label15.Text = "工作单位：";
            // 
            // cmbSADutyTitle
            // 
            this.cmbSADutyTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSADutyTitle.FormattingEnabled = true;
            this.cmbSADutyTitle.Location = new System.Drawing.Point(90, 281);
            this.cmbSADutyTitle.Name = "cmbSADutyTitle";
            this.cmbSADutyTitle.Size = new System.Drawing.Size(150, 21);
            this.cmbSADutyTitle.TabIndex = 16;
            this.cmbSADutyTitle.Enter += new System.EventHandler(this.cmbSADutyTitle_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(46, 285);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 62;
            this.label14.Text = "职位：";
            // 
            // cmbSASaler
            // 
            this.cmbSASaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSASaler.Enabled = false;
            this.cmbSASaler.FormattingEnabled = true;
            this.cmbSASaler.Location = new System.Drawing.Point(90, 248);
            this.cmbSASaler.Name = "cmbSASaler";
            this.cmbSASaler.Size = new System.Drawing.Size(150, 21);
            this.cmbSASaler.TabIndex = 14;
            this.cmbSASaler.Enter += new System.EventHandler(this.cmbSASaler_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(34, 252);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "销售人：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(280, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 58;
            this.label12.Text = "失效日期：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 217);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "生效日期：";
            // 
            // cmbPayType
            // 
            this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbPayType.Enabled = false;
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new System.Drawing.Point(90, 144);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(150, 21);
            this.cmbPayType.TabIndex = 8;
            this.cmbPayType.Enter += new System.EventHandler(this.cmbPayType_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 54;
            this.label10.Text = "支付方式：";
            // 
            // txtSASalePrice
            // 
            this.txtSASalePrice.Enabled = false;
            this.txtSASalePrice.Location = new System.Drawing.Point(90, 178);
            this.txtSASalePrice.Name = "txtSASalePrice";
            this.txtSASalePrice.point_cout = 2;
            this.txtSASalePrice.Size = new System.Drawing.Size(150, 21);
            this.txtSASalePrice.TabIndex = 10;
            this.txtSASalePrice.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 52;
            this.label9.Text = "销售金额：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(280, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 50;
            this.label8.Text = "开户日期：";
            // 
            // txtSAPwd
            // 
            this.txtSAPwd.Location = new System.Drawing.Point(348, 140);
            this.txtSAPwd.Name = "txtSAPwd";
            this.txtSAPwd.PasswordChar = '*';
            this.txtSAPwd.Size = new System.Drawing.Size(150, 21);
            this.txtSAPwd.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(304, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "密码：";
            // 
            // txtSAMinBalance
            // 
            this.txtSAMinBalance.Enabled = false;
            this.txtSAMinBalance.Location = new System.Drawing.Point(348, 108);
            this.txtSAMinBalance.Name = "txtSAMinBalance";
            this.txtSAMinBalance.point_cout = 2;
            this.txtSAMinBalance.Size = new System.Drawing.Size(150, 21);
            this.txtSAMinBalance.TabIndex = 7;
            this.txtSAMinBalance.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(280, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "最低余额：";
            // 
            // txtSABalance
            // 
            this.txtSABalance.Enabled = false;
            this.txtSABalance.Location = new System.Drawing.Point(90, 108);
            this.txtSABalance.Name = "txtSABalance";
            this.txtSABalance.point_cout = 2;
            this.txtSABalance.Size = new System.Drawing.Size(150, 21);
            this.txtSABalance.TabIndex = 6;
            this.txtSABalance.Text = "0.00";
            this.txtSABalance.Leave += new System.EventHandler(this.txtSABalance_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 44;
            this.label5.Text = "储值余额：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(348, 247);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(150, 21);
            this.txtTel.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 251);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 42;
            this.label4.Text = "联系电话：";
            // 
            // cmbCardClass
            // 
            this.cmbCardClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCardClass.FormattingEnabled = true;
            this.cmbCardClass.Location = new System.Drawing.Point(90, 75);
            this.cmbCardClass.Name = "cmbCardClass";
            this.cmbCardClass.Size = new System.Drawing.Size(150, 21);
            this.cmbCardClass.TabIndex = 4;
            this.cmbCardClass.Click += new System.EventHandler(this.cmbCardClass_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "卡级别：";
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(517, 12);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(141, 181);
            this.picPhoto.TabIndex = 39;
            this.picPhoto.TabStop = false;
            this.picPhoto.DoubleClick += new System.EventHandler(this.picPhoto_DoubleClick);
            // 
            // cmbCardCode
            // 
            this.cmbCardCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCardCode.FormattingEnabled = true;
            this.cmbCardCode.Location = new System.Drawing.Point(348, 42);
            this.cmbCardCode.Name = "cmbCardCode";
            this.cmbCardCode.Size = new System.Drawing.Size(150, 21);
            this.cmbCardCode.TabIndex = 3;
            this.cmbCardCode.Enter += new System.EventHandler(this.cmbCardCode_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(292, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 37;
            this.label2.Text = "卡编号：";
            // 
            // txtProName
            // 
            this.txtProName.Location = new System.Drawing.Point(90, 42);
            this.txtProName.Name = "txtProName";
            this.txtProName.Size = new System.Drawing.Size(150, 21);
            this.txtProName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "持卡人：";
            // 
            // chkSAIDShare
            // 
            this.chkSAIDShare.AutoSize = true;
            this.chkSAIDShare.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSAIDShare.Checked = true;
            this.chkSAIDShare.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSAIDShare.Location = new System.Drawing.Point(254, 77);
            this.chkSAIDShare.Name = "chkSAIDShare";
            this.chkSAIDShare.Size = new System.Drawing.Size(108, 16);
            this.chkSAIDShare.TabIndex = 5;
            this.chkSAIDShare.Text = "共享储值帐户：";
            this.chkSAIDShare.UseVisualStyleBackColor = true;
            this.chkSAIDShare.CheckedChanged += new System.EventHandler(this.chkSAIDShare_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(22, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 71;
            this.label17.Text = "主卡编号：";
            // 
            // txtMainCardCode
            // 
            this.txtMainCardCode.Enabled = false;
            this.txtMainCardCode.Location = new System.Drawing.Point(90, 12);
            this.txtMainCardCode.Name = "txtMainCardCode";
            this.txtMainCardCode.Size = new System.Drawing.Size(150, 21);
            this.txtMainCardCode.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(254, 10);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(91, 23);
            this.btnSelect.TabIndex = 73;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(351, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(91, 23);
            this.btnClear.TabIndex = 74;
            this.btnClear.Text = "清除";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dtpOpenDate
            // 
            this.dtpOpenDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOpenDate.Location = new System.Drawing.Point(349, 176);
            this.dtpOpenDate.Name = "dtpOpenDate";
            this.dtpOpenDate.Size = new System.Drawing.Size(147, 21);
            this.dtpOpenDate.TabIndex = 75;
            // 
            // dtpValidForm
            // 
            this.dtpValidForm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidForm.Location = new System.Drawing.Point(90, 213);
            this.dtpValidForm.Name = "dtpValidForm";
            this.dtpValidForm.Size = new System.Drawing.Size(150, 21);
            this.dtpValidForm.TabIndex = 76;
            // 
            // dtpValidTo
            // 
            this.dtpValidTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidTo.Location = new System.Drawing.Point(350, 212);
            this.dtpValidTo.Name = "dtpValidTo";
            this.dtpValidTo.Size = new System.Drawing.Size(146, 21);
            this.dtpValidTo.TabIndex = 77;
            this.dtpValidTo.Value = new System.DateTime(2013, 5, 7, 16, 26, 34, 968);
            // 
            // frmChildCardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 417);
            this.Controls.Add(this.dtpValidTo);
            this.Controls.Add(this.dtpValidForm);
            this.Controls.Add(this.dtpOpenDate);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtMainCardCode);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.chkSAIDShare);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtSAFirm);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbSADutyTitle);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbSASaler);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbPayType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSASalePrice);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSAPwd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSAMinBalance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSABalance);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbCardClass);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.picPhoto);
            this.Controls.Add(this.cmbCardCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtProName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChildCardEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmChildCardEdit";
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSAFirm;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbSADutyTitle;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbSASaler;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Label label10;
        private BaseTools.Controls.NumberTextBox txtSASalePrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSAPwd;
        private System.Windows.Forms.Label label7;
        private BaseTools.Controls.NumberTextBox txtSAMinBalance;
        private System.Windows.Forms.Label label6;
        private BaseTools.Controls.NumberTextBox txtSABalance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbCardClass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.ComboBox cmbCardCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSAIDShare;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtMainCardCode;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DateTimePicker dtpOpenDate;
        private System.Windows.Forms.DateTimePicker dtpValidForm;
        private BaseTools.Controls.MyDateTimePicker dtpValidTo;
    }
}
