namespace LANNEVEL.SystemSetup
{
    partial class frmPRuleEdit
    {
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
            this.txtPRuleName = new System.Windows.Forms.TextBox();
            this.txtPRuleEName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtClassCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtClassType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPRType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOutletID = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPRDisc = new BaseTools.Controls.NumberTextBox();
            this.txtItemCode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPRSrv = new BaseTools.Controls.NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPRPrice = new BaseTools.Controls.NumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPRRmType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPRRateCode = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPRDescript = new System.Windows.Forms.TextBox();
            this.chkFlag = new System.Windows.Forms.CheckBox();
            this.txtPRRemarks = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnSave = new BaseTools.Controls.MyButton();
            this.SuspendLayout();
            // 
            // txtPRuleName
            // 
            this.txtPRuleName.Location = new System.Drawing.Point(106, 47);
            this.txtPRuleName.Name = "txtPRuleName";
            this.txtPRuleName.Size = new System.Drawing.Size(121, 21);
            this.txtPRuleName.TabIndex = 39;
            // 
            // txtPRuleEName
            // 
            this.txtPRuleEName.Location = new System.Drawing.Point(363, 47);
            this.txtPRuleEName.Name = "txtPRuleEName";
            this.txtPRuleEName.Size = new System.Drawing.Size(121, 21);
            this.txtPRuleEName.TabIndex = 41;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 40;
            this.label4.Text = "英文名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "优惠名称：";
            // 
            // txtClassCode
            // 
            this.txtClassCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtClassCode.FormattingEnabled = true;
            this.txtClassCode.Location = new System.Drawing.Point(363, 15);
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.Size = new System.Drawing.Size(121, 21);
            this.txtClassCode.TabIndex = 37;
            this.txtClassCode.Click += new System.EventHandler(this.txtClassCode_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "会员级别：";
            // 
            // txtClassType
            // 
            this.txtClassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtClassType.FormattingEnabled = true;
            this.txtClassType.Location = new System.Drawing.Point(106, 15);
            this.txtClassType.Name = "txtClassType";
            this.txtClassType.Size = new System.Drawing.Size(121, 21);
            this.txtClassType.TabIndex = 35;
            this.txtClassType.Click += new System.EventHandler(this.txtClassType_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "会员类别：";
            // 
            // txtPRType
            // 
            this.txtPRType.FormattingEnabled = true;
            this.txtPRType.Items.AddRange(new object[] {
            "赠送",
            "普通折扣",
            "全单折扣",
            "类折扣",
            "单品折扣",
            "优惠价格",
            "服务费",
            "其他优惠"});
            this.txtPRType.Location = new System.Drawing.Point(106, 79);
            this.txtPRType.Name = "txtPRType";
            this.txtPRType.Size = new System.Drawing.Size(121, 20);
            this.txtPRType.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "优惠类型：";
            // 
            // txtOutletID
            // 
            this.txtOutletID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtOutletID.FormattingEnabled = true;
            this.txtOutletID.Location = new System.Drawing.Point(363, 79);
            this.txtOutletID.Name = "txtOutletID";
            this.txtOutletID.Size = new System.Drawing.Size(121, 21);
            this.txtOutletID.TabIndex = 45;
            this.txtOutletID.Click += new System.EventHandler(this.txtOutletID_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(307, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 44;
            this.label6.Text = "营业点：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(50, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 46;
            this.label7.Text = "折扣率：";
            // 
            // txtPRDisc
            // 
            this.txtPRDisc.Location = new System.Drawing.Point(106, 112);
            this.txtPRDisc.Name = "txtPRDisc";
            this.txtPRDisc.point_cout = 2;
            this.txtPRDisc.Size = new System.Drawing.Size(121, 21);
            this.txtPRDisc.TabIndex = 47;
            this.txtPRDisc.Text = "0.00";
            // 
            // txtItemCode
            // 
            this.txtItemCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtItemCode.FormattingEnabled = true;
            this.txtItemCode.Location = new System.Drawing.Point(106, 147);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(121, 21);
            this.txtItemCode.TabIndex = 51;
            this.txtItemCode.Click += new System.EventHandler(this.txtItemCode_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 48;
            this.label8.Text = "记帐项目：";
            // 
            // txtPRSrv
            // 
            this.txtPRSrv.AcceptsReturn = true;
            this.txtPRSrv.Location = new System.Drawing.Point(363, 112);
            this.txtPRSrv.Name = "txtPRSrv";
            this.txtPRSrv.point_cout = 1;
            this.txtPRSrv.Size = new System.Drawing.Size(121, 21);
            this.txtPRSrv.TabIndex = 49;
            this.txtPRSrv.Text = "0.0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(295, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 50;
            this.label9.Text = "服务费率：";
            // 
            // txtPRPrice
            // 
            this.txtPRPrice.AcceptsReturn = true;
            this.txtPRPrice.Location = new System.Drawing.Point(363, 146);
            this.txtPRPrice.Name = "txtPRPrice";
            this.txtPRPrice.point_cout = 2;
            this.txtPRPrice.Size = new System.Drawing.Size(121, 21);
            this.txtPRPrice.TabIndex = 53;
            this.txtPRPrice.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(295, 151);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 52;
            this.label10.Text = "优惠价格：";
            // 
            // txtPRRmType
            // 
            this.txtPRRmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtPRRmType.FormattingEnabled = true;
            this.txtPRRmType.Location = new System.Drawing.Point(106, 180);
            this.txtPRRmType.Name = "txtPRRmType";
            this.txtPRRmType.Size = new System.Drawing.Size(121, 21);
            this.txtPRRmType.TabIndex = 55;
            this.txtPRRmType.Click += new System.EventHandler(this.txtPRRmType_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(62, 184);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 54;
            this.label11.Text = "房类：";
            // 
            // txtPRRateCode
            // 
            this.txtPRRateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtPRRateCode.FormattingEnabled = true;
            this.txtPRRateCode.Location = new System.Drawing.Point(363, 180);
            this.txtPRRateCode.Name = "txtPRRateCode";
            this.txtPRRateCode.Size = new System.Drawing.Size(121, 21);
            this.txtPRRateCode.TabIndex = 57;
            this.txtPRRateCode.Click += new System.EventHandler(this.txtPRRateCode_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(295, 185);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 56;
            this.label12.Text = "房价代码：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 216);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 58;
            this.label13.Text = "优惠说明：";
            // 
            // txtPRDescript
            // 
            this.txtPRDescript.Location = new System.Drawing.Point(106, 213);
            this.txtPRDescript.Multiline = true;
            this.txtPRDescript.Name = "txtPRDescript";
            this.txtPRDescript.Size = new System.Drawing.Size(378, 53);
            this.txtPRDescript.TabIndex = 59;
            // 
            // chkFlag
            // 
            this.chkFlag.AutoSize = true;
            this.chkFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFlag.Checked = true;
            this.chkFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFlag.Location = new System.Drawing.Point(36, 280);
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.Size = new System.Drawing.Size(84, 16);
            this.chkFlag.TabIndex = 60;
            this.chkFlag.Text = "有效标志：";
            this.chkFlag.UseVisualStyleBackColor = true;
            // 
            // txtPRRemarks
            // 
            this.txtPRRemarks.Location = new System.Drawing.Point(105, 313);
            this.txtPRRemarks.Name = "txtPRRemarks";
            this.txtPRRemarks.Size = new System.Drawing.Size(379, 21);
            this.txtPRRemarks.TabIndex = 62;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 318);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 61;
            this.label14.Text = "备注：";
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
            this.btnCancel.Location = new System.Drawing.Point(425, 362);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 64;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnSave.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnSave.DefDownColor = System.Drawing.Color.Blue;
            this.btnSave.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnSave.Icon = null;
            this.btnSave.ImageHeight = 30;
            this.btnSave.ImageLeft = 4;
            this.btnSave.ImageWidth = 30;
            this.btnSave.KeyValue = System.Windows.Forms.Keys.None;
            this.btnSave.Location = new System.Drawing.Point(329, 362);
            this.btnSave.Menu_Show = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowDown = false;
            this.btnSave.Size = new System.Drawing.Size(90, 35);
            this.btnSave.TabIndex = 63;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmPRuleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 400);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPRRemarks);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.chkFlag);
            this.Controls.Add(this.txtPRDescript);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtPRRateCode);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPRRmType);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPRPrice);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPRSrv);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtPRDisc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtOutletID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPRType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPRuleName);
            this.Controls.Add(this.txtPRuleEName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtClassCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtClassType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPRuleEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPRuleEdit";
            this.Load += new System.EventHandler(this.frmPRuleEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtPRuleName;
        private System.Windows.Forms.TextBox txtPRuleEName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox txtClassCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox txtClassType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox txtPRType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox txtOutletID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private BaseTools.Controls.NumberTextBox txtPRDisc;
        private System.Windows.Forms.ComboBox txtItemCode;
        private System.Windows.Forms.Label label8;
        private BaseTools.Controls.NumberTextBox txtPRSrv;
        private System.Windows.Forms.Label label9;
        private BaseTools.Controls.NumberTextBox txtPRPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox txtPRRmType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox txtPRRateCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPRDescript;
        private System.Windows.Forms.CheckBox chkFlag;
        private System.Windows.Forms.TextBox txtPRRemarks;
        private System.Windows.Forms.Label label14;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnSave;
    }
}
