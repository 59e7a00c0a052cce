namespace MembersApp
{
    partial class FrmCardTypSetup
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkzk = new System.Windows.Forms.CheckBox();
            this.chkjf = new System.Windows.Forms.CheckBox();
            this.txtCod = new HotelControls.HTextBox();
            this.txtNam = new HotelControls.HTextBox();
            this.hLine1 = new HotelControls.HLine();
            this.hButton1 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtTZLmit = new HotelControls.HTextBox();
            this.chkCZ = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbORG = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "类别名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "类别代码";
            // 
            // chkzk
            // 
            this.chkzk.AutoSize = true;
            this.chkzk.Location = new System.Drawing.Point(147, 231);
            this.chkzk.Name = "chkzk";
            this.chkzk.Size = new System.Drawing.Size(96, 16);
            this.chkzk.TabIndex = 6;
            this.chkzk.Text = "是否允许折扣";
            this.chkzk.UseVisualStyleBackColor = true;
            // 
            // chkjf
            // 
            this.chkjf.AutoSize = true;
            this.chkjf.Location = new System.Drawing.Point(42, 206);
            this.chkjf.Name = "chkjf";
            this.chkjf.Size = new System.Drawing.Size(96, 16);
            this.chkjf.TabIndex = 4;
            this.chkjf.Text = "是否允许积分";
            this.chkjf.UseVisualStyleBackColor = true;
            // 
            // txtCod
            // 
            this.txtCod.CanNegative = false;
            this.txtCod.Define = "";
            this.txtCod.Location = new System.Drawing.Point(99, 30);
            this.txtCod.Max = 65535m;
            this.txtCod.Min = 0m;
            this.txtCod.Name = "txtCod";
            this.txtCod.Size = new System.Drawing.Size(144, 21);
            this.txtCod.TabIndex = 0;
            this.txtCod.TextBoxType = HotelControls.HTextBox.TextBoxClassType.文本型;
            this.txtCod.UnderLine = false;
            this.txtCod.UnderLineColor = System.Drawing.Color.Black;
            this.txtCod.UnderLineHeigth = 1;
            // 
            // txtNam
            // 
            this.txtNam.CanNegative = false;
            this.txtNam.Define = "";
            this.txtNam.Location = new System.Drawing.Point(99, 67);
            this.txtNam.Max = 65535m;
            this.txtNam.Min = 0m;
            this.txtNam.Name = "txtNam";
            this.txtNam.Size = new System.Drawing.Size(144, 21);
            this.txtNam.TabIndex = 1;
            this.txtNam.TextBoxType = HotelControls.HTextBox.TextBoxClassType.文本型;
            this.txtNam.UnderLine = false;
            this.txtNam.UnderLineColor = System.Drawing.Color.Black;
            this.txtNam.UnderLineHeigth = 1;
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(20, 253);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(252, 1);
            this.hLine1.TabIndex = 14;
            this.hLine1.Text = "hLine1";
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = global::MembersApp.Properties.Resources.save;
            this.hButton1.Location = new System.Drawing.Point(24, 266);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(75, 35);
            this.hButton1.TabIndex = 7;
            this.hButton1.Text = "确定";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // 
            // hButton2
            // 
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = global::MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(197, 266);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(75, 35);
            this.hButton2.TabIndex = 8;
            this.hButton2.Text = "放弃";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "验卡方式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "透支限额 ";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(99, 133);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(144, 20);
            this.comboBox1.TabIndex = 2;
            // 
            // txtTZLmit
            // 
            this.txtTZLmit.CanNegative = false;
            this.txtTZLmit.Define = "";
            this.txtTZLmit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTZLmit.Location = new System.Drawing.Point(99, 169);
            this.txtTZLmit.Max = 65535m;
            this.txtTZLmit.Min = 0m;
            this.txtTZLmit.Name = "txtTZLmit";
            this.txtTZLmit.Size = new System.Drawing.Size(144, 21);
            this.txtTZLmit.TabIndex = 3;
            this.txtTZLmit.Text = "0";
            this.txtTZLmit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTZLmit.TextBoxType = HotelControls.HTextBox.TextBoxClassType.数字型;
            this.txtTZLmit.UnderLine = false;
            this.txtTZLmit.UnderLineColor = System.Drawing.Color.Black;
            this.txtTZLmit.UnderLineHeigth = 1;
            // 
            // chkCZ
            // 
            this.chkCZ.AutoSize = true;
            this.chkCZ.Location = new System.Drawing.Point(147, 205);
            this.chkCZ.Name = "chkCZ";
            this.chkCZ.Size = new System.Drawing.Size(96, 16);
            this.chkCZ.TabIndex = 5;
            this.chkCZ.Text = "是否允许储值";
            this.chkCZ.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "房价代码";
            // 
            // cmbORG
            // 
            this.cmbORG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbORG.FormattingEnabled = true;
            this.cmbORG.Location = new System.Drawing.Point(99, 100);
            this.cmbORG.Name = "cmbORG";
            this.cmbORG.Size = new System.Drawing.Size(144, 20);
            this.cmbORG.TabIndex = 16;
            // 
            // FrmCardTypSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 318);
            this.Controls.Add(this.cmbORG);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkCZ);
            this.Controls.Add(this.txtTZLmit);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.hButton2);
            this.Controls.Add(this.hButton1);
            this.Controls.Add(this.hLine1);
            this.Controls.Add(this.txtNam);
            this.Controls.Add(this.txtCod);
            this.Controls.Add(this.chkzk);
            this.Controls.Add(this.chkjf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardTypSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmCardTypSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HotelControls.HLine hLine1;
        private HotelControls.HTextBox txtNam;
        private HotelControls.HTextBox txtCod;
        private System.Windows.Forms.CheckBox chkzk;
        private System.Windows.Forms.CheckBox chkjf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HTextBox txtTZLmit;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkCZ;
        private System.Windows.Forms.ComboBox cmbORG;
        private System.Windows.Forms.Label label5;
    }
}
