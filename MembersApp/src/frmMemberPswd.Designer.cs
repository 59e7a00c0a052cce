namespace MembersApp
{
    partial class FrmMemberPswd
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
            this.txtSpswd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOPswd1 = new System.Windows.Forms.TextBox();
            this.txtOPswd2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.hLine1 = new HotelControls.HLine();
            this.hLine2 = new HotelControls.HLine();
            this.hButton1 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this._MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.hButton2);
            this._MainPanel.Controls.Add(this.hButton1);
            this._MainPanel.Controls.Add(this.hLine2);
            this._MainPanel.Controls.Add(this.hLine1);
            this._MainPanel.Controls.Add(this.label3);
            this._MainPanel.Controls.Add(this.label2);
            this._MainPanel.Controls.Add(this.txtOPswd2);
            this._MainPanel.Controls.Add(this.label1);
            this._MainPanel.Controls.Add(this.txtOPswd1);
            this._MainPanel.Controls.Add(this.txtSpswd);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(343, 245);
            // 
            // txtSpswd
            // 
            this.txtSpswd.Location = new System.Drawing.Point(137, 28);
            this.txtSpswd.Name = "txtSpswd";
            this.txtSpswd.PasswordChar = '*';
            this.txtSpswd.Size = new System.Drawing.Size(174, 23);
            this.txtSpswd.TabIndex = 0;
            this.txtSpswd.Enter += new System.EventHandler(this.txtSpswd_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "请输入原始密码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "请输入新的密码";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtOPswd1
            // 
            this.txtOPswd1.Location = new System.Drawing.Point(137, 88);
            this.txtOPswd1.Name = "txtOPswd1";
            this.txtOPswd1.PasswordChar = '*';
            this.txtOPswd1.Size = new System.Drawing.Size(174, 23);
            this.txtOPswd1.TabIndex = 1;
            this.txtOPswd1.Enter += new System.EventHandler(this.txtOPswd1_Enter);
            // 
            // txtOPswd2
            // 
            this.txtOPswd2.Location = new System.Drawing.Point(137, 122);
            this.txtOPswd2.Name = "txtOPswd2";
            this.txtOPswd2.PasswordChar = '*';
            this.txtOPswd2.Size = new System.Drawing.Size(174, 23);
            this.txtOPswd2.TabIndex = 2;
            this.txtOPswd2.Enter += new System.EventHandler(this.txtOPswd2_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "请确认新的密码";
            this.label3.Click += new System.EventHandler(this.label2_Click);
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(3, 63);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(335, 1);
            this.hLine1.TabIndex = 6;
            this.hLine1.Text = "hLine1";
            // 
            // hLine2
            // 
            this.hLine2.BackColor = System.Drawing.Color.Green;
            this.hLine2.LineColor = System.Drawing.Color.Black;
            this.hLine2.Location = new System.Drawing.Point(3, 168);
            this.hLine2.Name = "hLine2";
            this.hLine2.Size = new System.Drawing.Size(335, 1);
            this.hLine2.TabIndex = 5;
            this.hLine2.Text = "hLine2";
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = global::MembersApp.Properties.Resources.sure;
            this.hButton1.Location = new System.Drawing.Point(44, 185);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(101, 36);
            this.hButton1.TabIndex = 3;
            this.hButton1.Text = "确定";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // 
            // hButton2
            // 
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = global::MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(210, 185);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(101, 36);
            this.hButton2.TabIndex = 4;
            this.hButton2.Text = "放弃";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // 
            // FrmMemberPswd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 300);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "FrmMemberPswd";
            this.Text = "会员密码";
            this.TIcon = global::MembersApp.Properties.Resources.key_blue;
            this.Load += new System.EventHandler(this.FrmMemberPswd_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMemberPswd_KeyPress);
            this._MainPanel.ResumeLayout(false);
            this._MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOPswd1;
        private System.Windows.Forms.TextBox txtSpswd;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HLine hLine2;
        private HotelControls.HLine hLine1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOPswd2;
    }
}
