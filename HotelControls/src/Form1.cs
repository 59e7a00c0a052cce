/*
 * Shows a window holding one instance each of five controls from SomeControls, all created,
 * configured and placed at fixed positions and sizes by InitializeComponent when the constructor
 * runs.
 */
using System.Windows.Forms;
using SomeControls;

namespace HotelControls
{
    public class Form1 : Form
    {
        private HTabButton hTabButton1;
        private HRoom hRoom1;
        private HButton hButton1;
        private HTextBox hTextBox1;
        private HLine hLine1;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // The five control fields stay null until this call assigns them, so it has to run
            // before the form is shown.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so only base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until every control is configured and added.
        /// </summary>
        private void InitializeComponent()
        {
            this.hButton1 = new HButton();
            this.hRoom1 = new HRoom();
            this.hTabButton1 = new HTabButton();
            this.hTextBox1 = new HTextBox();
            this.hLine1 = new HLine();
            this.SuspendLayout();
            // 
            // hButton1
            // 
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = null;
            this.hButton1.Location = new System.Drawing.Point(62, 13);
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(75, 23);
            this.hButton1.TabIndex = 2;
            this.hButton1.Text = "hButton1";
            // 
            // hRoom1
            // 
            this.hRoom1.A_RStat = RoomEnum.RoomState.UK;
            this.hRoom1.BackColor = System.Drawing.Color.Transparent;
            this.hRoom1.CenterText = false;
            this.hRoom1.ECO = false;
            this.hRoom1.GT = RoomEnum.GuestTyp.UnDefine;
            this.hRoom1.GTIcon = null;
            this.hRoom1.GuestNam = "";
            this.hRoom1.Lackofbalance = false;
            this.hRoom1.LackofBlaceIcon = null;
            this.hRoom1.Location = new System.Drawing.Point(96, 131);
            this.hRoom1.MainBackColor = System.Drawing.Color.Transparent;
            this.hRoom1.MainFont = new System.Drawing.Font("宋体", 9F);
            this.hRoom1.MainFontColor = System.Drawing.Color.Black;
            this.hRoom1.Name = "hRoom1";
            this.hRoom1.OODtb = null;
            this.hRoom1.OODte = null;
            this.hRoom1.OOReson = "";
            this.hRoom1.PRTIcon = null;
            this.hRoom1.ReNam = "";
            this.hRoom1.ReTel = "";
            this.hRoom1.ReTime = "";
            this.hRoom1.Rno = "55555";
            this.hRoom1.RoomRat = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hRoom1.RPT = RoomEnum.RoomPriceTyp.UnDefine;
            this.hRoom1.Rtyp = "";
            this.hRoom1.RTypNam = "5443";
            this.hRoom1.Secrecy = false;
            this.hRoom1.SecrecyIcon = null;
            this.hRoom1.Selected = false;
            this.hRoom1.Size = new System.Drawing.Size(134, 80);
            this.hRoom1.TabIndex = 1;
            this.hRoom1.Text = "hRoom1";
            this.hRoom1.TitleAndMainUseTheSameColor = false;
            this.hRoom1.TitleBackColor = System.Drawing.Color.Gainsboro;
            this.hRoom1.TitleFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.hRoom1.TitleFontColor = System.Drawing.Color.Black;
            this.hRoom1.TitleHeigth = 26;
            this.hRoom1.Vip = false;
            this.hRoom1.VipIcon = null;
            this.hRoom1.YLIcon = null;
            // 
            // hTabButton1
            // 
            this.hTabButton1.BackColor = System.Drawing.Color.Transparent;
            this.hTabButton1.Direction = HTabButton.DirectionType.Down;
            this.hTabButton1.Icon = null;
            this.hTabButton1.Location = new System.Drawing.Point(62, 71);
            this.hTabButton1.Name = "hTabButton1";
            this.hTabButton1.OpenForm = null;
            this.hTabButton1.Selected = false;
            this.hTabButton1.Size = new System.Drawing.Size(148, 23);
            this.hTabButton1.TabIndex = 0;
            this.hTabButton1.Text = "hTabButton1";
            this.hTabButton1.TextAutoSize = false;
            this.hTabButton1.WidthMargin = 20;
            // 
            // hTextBox1
            // 
            this.hTextBox1.CanNegative = false;
            this.hTextBox1.Define = "";
            this.hTextBox1.Location = new System.Drawing.Point(76, 228);
            this.hTextBox1.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.hTextBox1.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hTextBox1.Name = "hTextBox1";
            this.hTextBox1.Size = new System.Drawing.Size(100, 21);
            this.hTextBox1.TabIndex = 3;
            this.hTextBox1.TextBoxType = HTextBox.TextBoxClassType.文本型;
            // 
            // hLine1
            // 
            this.hLine1.BackColor = System.Drawing.Color.Gainsboro;
            this.hLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.hLine1.Location = new System.Drawing.Point(46, 101);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(197, 23);
            this.hLine1.TabIndex = 1;
            this.hLine1.Text = "hLine1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.hLine1);
            this.Controls.Add(this.hTextBox1);
            this.Controls.Add(this.hButton1);
            this.Controls.Add(this.hRoom1);
            this.Controls.Add(this.hTabButton1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
