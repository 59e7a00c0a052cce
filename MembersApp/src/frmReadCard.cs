using System;
using System.ComponentModel;
using System.Windows.Forms;
using BaseForm;
using ICCard;

namespace MembersApp
{
    /// <summary>
    /// 读会员卡:通过明华(MH)读卡器读出卡号
    /// </summary>
    public class frmReadCard : BaseFormClass
    {
        private IContainer components = null;
        private System.Windows.Forms.Label label1;
        private HotelControls.HLine hLine1;
        private HotelControls.HButton hButton1;
        private HotelControls.HButton hButton2;

        /// <summary>
        /// 读出的卡号
        /// </summary>
        public string _CardNO = "";

        public frmReadCard()
        {
            InitializeComponent();
            this.CloseEvent += new EventHandler(frmReadCard_CloseEvent);
        }

        private void frmReadCard_CloseEvent(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void hButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void hButton1_Click(object sender, EventArgs e)
        {
            ReturnData rd = CardBaseClass.CreateMyCardDll("MH", new CardData("")).ReadCard();
            if (rd.Sucess)
            {
                _CardNO = rd.ErrMsg;
                this.DialogResult = DialogResult.OK;
            }
            else
                HotelMessageBox.Show("读卡失败！" + Environment.NewLine + rd.ErrMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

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
            this.hLine1 = new HotelControls.HLine();
            this.hButton1 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this._MainPanel.SuspendLayout();
            this.SuspendLayout();
            // _MainPanel
            this._MainPanel.Controls.Add(this.hButton2);
            this._MainPanel.Controls.Add(this.hButton1);
            this._MainPanel.Controls.Add(this.hLine1);
            this._MainPanel.Controls.Add(this.label1);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(249, 123);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Text = "请将会员卡放在读卡器上";
            // hLine1
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(3, 52);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(239, 1);
            this.hLine1.TabIndex = 3;
            // hButton1
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = MembersApp.Properties.Resources.credit_card;
            this.hButton1.Location = new System.Drawing.Point(3, 60);
            this.hButton1.Name = "hButton1";
            this.hButton1.Size = new System.Drawing.Size(93, 35);
            this.hButton1.TabIndex = 0;
            this.hButton1.Text = "读卡";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // hButton2
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(148, 60);
            this.hButton2.Name = "hButton2";
            this.hButton2.Size = new System.Drawing.Size(93, 35);
            this.hButton2.TabIndex = 1;
            this.hButton2.Text = "放弃";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // frmReadCard
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 178);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmReadCard";
            this.Text = "读卡";
            this.TIcon = MembersApp.Properties.Resources.credit_card;
            this._MainPanel.ResumeLayout(false);
            this._MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
