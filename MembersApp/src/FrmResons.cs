/*
 * Prompts for a reason and hands it back through Reson together with DialogResult OK. 确定 trims the
 * text, then either warns and keeps the form open when the text is blank, or stores it and sets
 * OK. 放弃 and the base form's close event both set Abort. The text box takes at most 200 characters
 * over several lines.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BaseForm;

namespace MembersApp
{
    /// <summary>
    /// Asks for a reason that may not be blank; the caption passed in replaces the prompt label.
    /// </summary>
    public class FrmResons : BaseFormClass
    {
        private IContainer components = null;
        /// <summary>
        /// Written only by 确定, and only when the text is not blank.
        /// </summary>
        private string _Reson;

        private HotelControls.HLine hLine2;
        private HotelControls.HLine hLine1;
        private HotelControls.HTextBox hTextBox1;
        private System.Windows.Forms.Label label1;
        private HotelControls.HButton hButton2;
        private HotelControls.HButton hButton1;
        private HotelControls.HLine hLine3;

        /// <summary>
        /// Null unless the user confirms; then it holds the trimmed text.
        /// </summary>
        public string Reson
        {
            get { return _Reson; }
        }
        public FrmResons(string caption)
        {
            InitializeComponent();
            this.CloseEvent += new EventHandler(FrmResons_CloseEvent);
            // Set after InitializeComponent, which would otherwise overwrite the caption with its
            // default 停用原因.
            label1.Text = caption;
        }

        private void FrmResons_CloseEvent(object sender, EventArgs e)
        {
            // Closing the window answers like 放弃, with Abort, so callers must check for OK before
            // reading Reson.
            this.DialogResult = DialogResult.Abort;
        }

        private void hButton2_Click(object sender, EventArgs e)
        {
            // A non-None result closes a form shown with ShowDialog; _Reson is not touched here.
            this.DialogResult = DialogResult.Abort;
        }

        private void hButton1_Click(object sender, EventArgs e)
        {
                // Whitespace-only text counts as blank; no dialog result is set, so the form stays
                // open for input.
                if (hTextBox1.Text.Trim() == "")
                {
                    hTextBox1.Focus();
                    HotelMessageBox.Show("原因不能为空，请输入！", "提示",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The trimmed text is stored, so leading and trailing spaces never reach the
                    // caller.
                    _Reson = hTextBox1.Text.Trim();
                    this.DialogResult = DialogResult.OK;
                }
        }

        private void FrmResons_Load(object sender, EventArgs e)
        {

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
            this.hTextBox1 = new HotelControls.HTextBox();
            this.hLine1 = new HotelControls.HLine();
            this.hLine2 = new HotelControls.HLine();
            this.hLine3 = new HotelControls.HLine();
            this.hButton1 = new HotelControls.HButton();
            this.hButton2 = new HotelControls.HButton();
            this._MainPanel.SuspendLayout();
            this.SuspendLayout();
            // _MainPanel
            this._MainPanel.Controls.Add(this.hButton2);
            this._MainPanel.Controls.Add(this.hButton1);
            this._MainPanel.Controls.Add(this.hLine3);
            this._MainPanel.Controls.Add(this.hLine2);
            this._MainPanel.Controls.Add(this.hLine1);
            this._MainPanel.Controls.Add(this.hTextBox1);
            this._MainPanel.Controls.Add(this.label1);
            this._MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainPanel.Size = new System.Drawing.Size(249, 223);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(96, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "停用原因";
            // hTextBox1
            this.hTextBox1.CanNegative = false;
            this.hTextBox1.Define = "";
            this.hTextBox1.Location = new System.Drawing.Point(3, 24);
            this.hTextBox1.Max = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.hTextBox1.MaxLength = 200;
            this.hTextBox1.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hTextBox1.Multiline = true;
            this.hTextBox1.Name = "hTextBox1";
            this.hTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hTextBox1.Size = new System.Drawing.Size(239, 133);
            this.hTextBox1.TabIndex = 1;
            this.hTextBox1.TextBoxType = HotelControls.HTextBox.TextBoxClassType.文本型;
            this.hTextBox1.UnderLine = false;
            this.hTextBox1.UnderLineColor = System.Drawing.Color.Black;
            this.hTextBox1.UnderLineHeigth = 1;
            // hLine1
            this.hLine1.BackColor = System.Drawing.Color.Green;
            this.hLine1.LineColor = System.Drawing.Color.Black;
            this.hLine1.Location = new System.Drawing.Point(3, 11);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(93, 1);
            this.hLine1.TabIndex = 2;
            this.hLine1.Text = "hLine1";
            // hLine2
            this.hLine2.BackColor = System.Drawing.Color.Green;
            this.hLine2.LineColor = System.Drawing.Color.Black;
            this.hLine2.Location = new System.Drawing.Point(148, 13);
            this.hLine2.Name = "hLine2";
            this.hLine2.Size = new System.Drawing.Size(93, 1);
            this.hLine2.TabIndex = 2;
            this.hLine2.Text = "hLine1";
            // hLine3
            this.hLine3.BackColor = System.Drawing.Color.Green;
            this.hLine3.LineColor = System.Drawing.Color.Black;
            this.hLine3.Location = new System.Drawing.Point(3, 172);
            this.hLine3.Name = "hLine3";
            this.hLine3.Size = new System.Drawing.Size(239, 1);
            this.hLine3.TabIndex = 3;
            this.hLine3.Text = "hLine3";
            // hButton1
            this.hButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton1.Icon = MembersApp.Properties.Resources.sure;
            this.hButton1.Location = new System.Drawing.Point(3, 180);
            this.hButton1.Menu_Show = null;
            this.hButton1.Name = "hButton1";
            this.hButton1.ShowDown = false;
            this.hButton1.Size = new System.Drawing.Size(93, 35);
            this.hButton1.TabIndex = 4;
            this.hButton1.Text = "确定";
            this.hButton1.Click += new System.EventHandler(this.hButton1_Click);
            // hButton2
            this.hButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hButton2.Icon = MembersApp.Properties.Resources.close;
            this.hButton2.Location = new System.Drawing.Point(148, 180);
            this.hButton2.Menu_Show = null;
            this.hButton2.Name = "hButton2";
            this.hButton2.ShowDown = false;
            this.hButton2.Size = new System.Drawing.Size(93, 35);
            this.hButton2.TabIndex = 5;
            this.hButton2.Text = "放弃";
            this.hButton2.Click += new System.EventHandler(this.hButton2_Click);
            // FrmResons
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 278);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmResons";
            this.Text = "请输入原因";
            this.TIcon = MembersApp.Properties.Resources.credit_card;
            this.Load += new System.EventHandler(this.FrmResons_Load);
            this._MainPanel.ResumeLayout(false);
            this._MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
