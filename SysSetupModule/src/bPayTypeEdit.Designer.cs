namespace SysSetupModule
{
    partial class bPayTypeEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEName = new System.Windows.Forms.TextBox();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSettleID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkPayTips = new System.Windows.Forms.CheckBox();
            this.chkUnIncome = new System.Windows.Forms.CheckBox();
            this.chkValidFlag = new System.Windows.Forms.CheckBox();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.cmbClassID = new BaseTools.Controls.BtnTextBox();
            this.cmbCurrency = new BaseTools.Controls.BtnTextBox();
            this.txtProItemID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(273, 52);
            this.txtEName.Name = "txtEName";
            this.txtEName.Size = new System.Drawing.Size(120, 21);
            this.txtEName.TabIndex = 3;
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(86, 52);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(120, 21);
            this.txtCName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "英文名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "中文名：";
            // 
            // txtSettleID
            // 
            this.txtSettleID.Location = new System.Drawing.Point(86, 14);
            this.txtSettleID.Name = "txtSettleID";
            this.txtSettleID.Size = new System.Drawing.Size(120, 21);
            this.txtSettleID.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "付款分类：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "付款编号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "币    种：";
            // 
            // chkPayTips
            // 
            this.chkPayTips.AutoSize = true;
            this.chkPayTips.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPayTips.Location = new System.Drawing.Point(26, 168);
            this.chkPayTips.Name = "chkPayTips";
            this.chkPayTips.Size = new System.Drawing.Size(108, 16);
            this.chkPayTips.TabIndex = 6;
            this.chkPayTips.Text = "支付小费标志：";
            this.chkPayTips.UseVisualStyleBackColor = true;
            this.chkPayTips.Visible = false;
            // 
            // chkUnIncome
            // 
            this.chkUnIncome.AutoSize = true;
            this.chkUnIncome.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnIncome.Location = new System.Drawing.Point(23, 130);
            this.chkUnIncome.Name = "chkUnIncome";
            this.chkUnIncome.Size = new System.Drawing.Size(108, 16);
            this.chkUnIncome.TabIndex = 7;
            this.chkUnIncome.Text = "不记收入标志：";
            this.chkUnIncome.UseVisualStyleBackColor = true;
            // 
            // chkValidFlag
            // 
            this.chkValidFlag.AutoSize = true;
            this.chkValidFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkValidFlag.Checked = true;
            this.chkValidFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidFlag.Location = new System.Drawing.Point(214, 130);
            this.chkValidFlag.Name = "chkValidFlag";
            this.chkValidFlag.Size = new System.Drawing.Size(84, 16);
            this.chkValidFlag.TabIndex = 8;
            this.chkValidFlag.Text = "有效标志：";
            this.chkValidFlag.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefFontColor = System.Drawing.Color.Black;
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(318, 160);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefFontColor = System.Drawing.Color.Black;
            this.btnOK.Icon = null;
            this.btnOK.ImageHeight = 30;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 30;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(231, 160);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 38;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbClassID
            // 
            this.cmbClassID.AllowShowButton = true;
            this.cmbClassID.BackColor = System.Drawing.Color.White;
            this.cmbClassID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbClassID.IsList = true;
            this.cmbClassID.IsText = false;
            this.cmbClassID.Location = new System.Drawing.Point(273, 13);
            this.cmbClassID.MsgContent = null;
            this.cmbClassID.Name = "cmbClassID";
            this.cmbClassID.ReadOnly = true;
            this.cmbClassID.SelectIndex = -1;
            this.cmbClassID.SelectText = "";
            this.cmbClassID.SelectValue = "";
            this.cmbClassID.Size = new System.Drawing.Size(120, 21);
            this.cmbClassID.TabIndex = 40;
            this.cmbClassID.Value = "";
            this.cmbClassID.OnClickButton += new BaseTools.Controls.BtnTextBox.ClickButtonDelegate(this.cmbClassID_OnClickButton);
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AllowShowButton = true;
            this.cmbCurrency.BackColor = System.Drawing.Color.White;
            this.cmbCurrency.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCurrency.IsList = true;
            this.cmbCurrency.IsText = false;
            this.cmbCurrency.Location = new System.Drawing.Point(86, 91);
            this.cmbCurrency.MsgContent = null;
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.ReadOnly = true;
            this.cmbCurrency.SelectIndex = -1;
            this.cmbCurrency.SelectText = "";
            this.cmbCurrency.SelectValue = "";
            this.cmbCurrency.Size = new System.Drawing.Size(120, 21);
            this.cmbCurrency.TabIndex = 41;
            this.cmbCurrency.Value = "";
            this.cmbCurrency.OnClickButton += new BaseTools.Controls.BtnTextBox.ClickButtonDelegate(this.cmbCurrency_OnClickButton);
            // 
            // txtProItemID
            // 
            this.txtProItemID.Location = new System.Drawing.Point(273, 91);
            this.txtProItemID.Name = "txtProItemID";
            this.txtProItemID.Size = new System.Drawing.Size(120, 21);
            this.txtProItemID.TabIndex = 42;
            this.txtProItemID.Click += new System.EventHandler(this.txtProItemID_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(212, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 43;
            this.label6.Text = "会员项目：";
            // 
            // bPayTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 197);
            this.Controls.Add(this.txtProItemID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbCurrency);
            this.Controls.Add(this.cmbClassID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkValidFlag);
            this.Controls.Add(this.chkUnIncome);
            this.Controls.Add(this.chkPayTips);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEName);
            this.Controls.Add(this.txtCName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSettleID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "bPayTypeEdit";
            this.Text = "bPayTypeEdit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bPayTypeEdit_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtEName;
        private System.Windows.Forms.TextBox txtCName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSettleID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkPayTips;
        private System.Windows.Forms.CheckBox chkUnIncome;
        private System.Windows.Forms.CheckBox chkValidFlag;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.BtnTextBox cmbClassID;
        private BaseTools.Controls.BtnTextBox cmbCurrency;
        private System.Windows.Forms.TextBox txtProItemID;
        private System.Windows.Forms.Label label6;
    }
}
