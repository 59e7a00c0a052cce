/*
 * Draws a borderless main window with its own gradient header, shadowed title and image-based
 * minimize and close buttons. The constructor builds the child controls. Each paint redraws the
 * background and title, then re-lays out the content panel and the two buttons against the current
 * size. The close button only raises CloseEvent, so a derived form decides what closing means. A
 * mouse press on the form itself calls FormSubClass.FormMove unless the window is maximized.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace BaseForm
{
    /// <summary>
    /// 主界面
    /// </summary>
    public class BaseMainFormClass : Form
    {
        /// <summary>
        /// Content area for derived forms, laid out inside the 5/30/5/5 padding so the painted
        /// header and border stay visible.
        /// </summary>
        protected Panel _MainPanel;
        /// <summary>
        /// Built on the first paint and reused after that; DrawBackgroud stretches it across the
        /// header.
        /// </summary>
        private Image BackImage;
        private BaseFormButton _MinButton;
        private BaseFormButton _CloseButton;
        /// <summary>
        /// Raised by the close button. With no subscriber, clicking close does nothing.
        /// </summary>
        protected event EventHandler CloseEvent;
        public override string Text
        {
            get
            {
                return base.Text;
            }
            // The title is painted in OnPaint rather than drawn by a system frame, so a new value
            // only shows after a repaint.
            set
            {
                base.Text = value;
                this.Refresh();
            }
        }
        public BaseMainFormClass()
        {
            this.Name = "HotelMainForm";
            this.SuspendLayout();
            this.FormBorderStyle = FormBorderStyle.None;
            this.Padding = new Padding(5, 30, 5, 5);
            // Caps the form at the primary screen's working area, which also bounds the maximized
            // size.
            this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            this.DoubleBuffered = true;
            this.MouseDown += new MouseEventHandler(BaseMainFormClass_MouseDown);
            this._MainPanel = new Panel();
            this.Controls.Add(_MainPanel);
            this._MinButton = new BaseFormButton();
            this._MinButton.Width = 30;
            this._MinButton.Height = 20;
            this._MinButton.ReadButtonImage(FormMoudle.Properties.Resources.mina, FormMoudle.Properties.Resources.minb, FormMoudle.Properties.Resources.minc);
            this._MinButton.Click += new System.EventHandler(_MinButton_Click);
            this.Controls.Add(_MinButton);
            this._CloseButton = new BaseFormButton();
            this._CloseButton.Width = 45;
            this._CloseButton.Height = 20;
            this._CloseButton.ReadButtonImage(FormMoudle.Properties.Resources.close_a, FormMoudle.Properties.Resources.close_b, FormMoudle.Properties.Resources.close_c);
            this._CloseButton.Click += new System.EventHandler(_CloseButton_Click);
            this.Controls.Add(_CloseButton);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 窗口第一次显示时调用
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this._MainPanel.BackColor = Color.Transparent;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawImage();
            DrawBackgroud(e.Graphics);
            DrawTitle(e.Graphics);
            // Width-10 by Height-35 matches the padding. Fill docking then places the panel inside
            // that padding.
            this._MainPanel.Size = new Size(this.Width - 10, this.Height - 35);
            this._MainPanel.Dock = DockStyle.Fill;
            _MinButton.Top = 0;
            // With a width of 800, minimize spans 721 to 751 and close spans 750 to 795, leaving
            // the 5-pixel right margin.
            _MinButton.Left = this.Width - 79;
            _CloseButton.Top = 0;
            _CloseButton.Left = this.Width - 50;
        }
        private void _MinButton_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void _CloseButton_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent(sender, e);
            }
        }
        /// <summary>
        /// Only presses on the form's own surface reach this handler; presses on the panel or the
        /// buttons go to those controls.
        /// </summary>
        void BaseMainFormClass_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized)
            {
                FormSubClass.FormMove(this.Handle);
            }
        }
        /// <summary>
        /// Makes a 5x100 vertical gradient from green to pale, with a translucent white wash over
        /// its top 40 pixels, so that it can be stretched horizontally.
        /// </summary>
        private void DrawImage()
        {
            if (BackImage == null)
            {
                BackImage = new Bitmap(5, 100);
                Graphics g = Graphics.FromImage(BackImage);
                Rectangle rec = new Rectangle(0, 0, 5, 100);
                g.FillRectangle(new LinearGradientBrush(rec, Color.FromArgb(128, 211, 113), Color.FromArgb(240, 255, 255), 90F), rec);
                Rectangle rec2 = new Rectangle(0, 0, 5, 40);
                g.FillRectangle(new LinearGradientBrush(rec2, Color.FromArgb(182, 255, 255, 255), Color.FromArgb(10, 255, 255, 255), 90F), rec2);
            }
        }
        private void DrawBackgroud(Graphics g)
        {
            Rectangle rec = new Rectangle(new Point(0, 0), new Size(this.Width, this.Height));
            g.FillRectangle(new SolidBrush(Color.FromArgb(240, 255, 255)), rec);
            // The header is stretched to the screen's working-area width rather than the form's
            // width, so it fills the form at any size up to the maximum.
            Rectangle backrec = new Rectangle(0, 0, Screen.PrimaryScreen.WorkingArea.Width, 100);
            g.DrawImage(this.BackImage, backrec);
            g.DrawImage(FormMoudle.Properties.Resources.白色, new Rectangle(this.Size.Width - 208, 0, 208, 100));
            // Width-1 and Height-1 keep the one-pixel outline inside the drawable area.
            g.DrawRectangle(new Pen(Color.Black), 0, 0, this.Width - 1, this.Height - 1);
        }
        private void DrawTitle(Graphics g)
        {
            FontFamily fa = new FontFamily("微软雅黑");
            Font font = new Font(fa, 12);
            // Drawing the text in black one pixel lower and to the right, then in white, gives the
            // white title a drop shadow.
            g.DrawString(base.Text, font, new SolidBrush(Color.Black), 9, 6);
            g.DrawString(base.Text, font, new SolidBrush(Color.White), 8, 5);
        }
    }
}
