/* BaseFormClass--基本的无边框窗体类 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace BaseForm
{
    public class BaseFormClass : Form
    {
        /// <summary>
        /// Sits in the 50-pixel band below the title area and 5 pixels in from the left. OnPaint
        /// docks it to Fill, so it takes the client area inside the form's Padding.
        /// </summary>
        protected Panel _MainPanel = null;
        /// <summary>
        /// A 5x50 gradient strip built once by DrawImage and stretched across the title band by
        /// DrawBackgroud. It stays null until the first paint.
        /// </summary>
        private Image BackImage;
        private BaseFormButton _CloseButton;
        private Image _Icon;
        /// <summary>
        /// An empty string means DrawTitle draws no centred text.
        /// </summary>
        private string _meddleText = "";
        private BaseFormButton _MinButton;
        private Boolean _ShowCloseButton = true;
        private Boolean _ShowMinButton = false;
        /// <summary>
        /// Raised when the close button is clicked. The form does not close by itself, so with no
        /// subscriber a click does nothing.
        /// </summary>
        protected event EventHandler CloseEvent;

        [Browsable(true), Description("是否显示最小化按钮"), Category("自定义基础属性")]
        public bool ShowMinButton
        {
            set
            {
                // Refresh runs only when the value changes. OnPaint reads this flag to set the
                // button's Visible state.
                if (_ShowMinButton != value)
                {
                    _ShowMinButton = value;
                    Refresh();
                }
            }
            get
            {
                return _ShowMinButton;
            }
        }

        /// <summary>
        /// Exposed only through the IButtonControl interface, so callers can hook it up, for
        /// example as the form's CancelButton.
        /// </summary>
        public IButtonControl CloseButton
        {
            get
            {
                return this._CloseButton;
            }
        }

        public bool ShowCloseButton
        {
            set
            {
                // Refresh is needed because button visibility is applied only inside OnPaint.
                if (this._ShowCloseButton != value)
                {
                    this._ShowCloseButton = value;
                    Refresh();
                }
            }
            get
            {
                return this._ShowCloseButton;
            }
        }

        public override string Text
        {
            set
            {
                base.Text = value;
                // The title is painted by DrawTitle rather than by a system caption, so a text
                // change must force a repaint.
                this.Refresh();
            }
            get
            {
                return base.Text;
            }
        }

        [Description("窗体图标"), Browsable(true), Category("自定义基础属性")]
        public Image TIcon
        {
            get { return _Icon; }
            // Unlike ShowMinButton, this setter repaints on every assignment, even when the value
            // is the same.
            set { _Icon = value; this.Refresh(); }
        }
        [Browsable(true), Category("自定义基础属性"), Description("中窗体顶部中间显示的文字")]
        public string MiddleText
        {
            set
            {
                _meddleText = value;
                this.Refresh();
            }
            get
            {
                return _meddleText;
            }
        }

        public BaseFormClass()
        {

            this.Name = "HotelForm";
            this.SuspendLayout();
            this.FormBorderStyle = FormBorderStyle.None;
            // The top padding of 50 and side padding of 5 match the painted title band and the
            // 5-pixel edge. The docked _MainPanel fills exactly the area inside them.
            this.Padding = new Padding(5,50,5,5);
            // Caps the window at the primary screen's working area.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.DoubleBuffered = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            // A press anywhere on the form's own surface, outside child controls, starts a window
            // drag.
            this.MouseDown += new MouseEventHandler(BaseMainFormClass_MouseDown);



            this._MainPanel = new Panel();
            this._MainPanel.Top = 50;
            this._MainPanel.Left = 5; 
            this._MainPanel.BackColor = Color.White;
            this._MainPanel.BorderStyle =  BorderStyle.FixedSingle;
            this.Controls.Add(this._MainPanel);

            this._CloseButton = new BaseFormButton();
            this._CloseButton.Width = 45;
            this._CloseButton.Height = 20;
            // Each button takes three images from the project resources.
            this._CloseButton.ReadButtonImage(FormMoudle.Properties.Resources.close_a, FormMoudle.Properties.Resources.close_b, FormMoudle.Properties.Resources.close_c);
            this._CloseButton.Click += new EventHandler(this._CloseButton_Click);
            this.Controls.Add(this._CloseButton);

            this._MinButton = new BaseFormButton();
            this._MinButton.Width = 45;
            this._MinButton.Height = 20;
            this._MinButton.ReadButtonImage(FormMoudle.Properties.Resources.mina, FormMoudle.Properties.Resources.minb, FormMoudle.Properties.Resources.minc);
            this._MinButton.Click += new EventHandler(this._MinButton_Click);
            this.Controls.Add(this._MinButton);

            // Passing false skips an immediate layout pass; positions are set later in OnPaint.
            this.ResumeLayout(false);
            
        }

        private void _MinButton_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawImage must run before DrawBackgroud, which draws BackImage and would otherwise
            // get null on the first paint.
            DrawImage();
            DrawBackgroud(e.Graphics);
            DrawTitle(e.Graphics);
            // This size (Width-10, Height-55) matches the padding, but the Fill dock on the next
            // line overrides it during layout.
            this._MainPanel.Size = new Size(this.Width-10, this.Height-55);
            this._MainPanel.Dock = DockStyle.Fill;
            this._CloseButton.Top = 0;
            // For a 400-pixel-wide form, the close button sits at x=350 and spans to x=395,
            // leaving a 5-pixel right margin. The minimize button sits at x=321.
            this._CloseButton.Left = this.Width - 50;
            this._MinButton.Top = 0;
            this._MinButton.Left = this.Width - 79;
            if (this._ShowMinButton)
                this._MinButton.Visible = true;
            else this._MinButton.Visible = false;
            if (this._ShowCloseButton)
                this._CloseButton.Visible = true;
            else this._CloseButton.Visible = false;

        }

        private void _CloseButton_Click(Object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                // The clicked button, not the form, is passed as the sender.
                CloseEvent(sender, e);
            }
        }

        private void BaseMainFormClass_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging is skipped when the window is minimized or maximized. Only then is the
            // window handle passed to FormSubClass.FormMove.
            if (WindowState == FormWindowState.Normal)
            {
                FormSubClass.FormMove(Handle);
            }
        }

        private void DrawImage()
        {
            if (BackImage == null)
            {
                // The bitmap is cached after the first call, so later paints reuse it.
                BackImage = new Bitmap(5, 50);
                Graphics g = Graphics.FromImage(BackImage);
                Rectangle rect = new Rectangle(0, 0, 5, 50);
                // An angle of 90 degrees makes the gradient vertical: green at the top fading to
                // near-white at the bottom.
                LinearGradientBrush lineBrush = new LinearGradientBrush(rect, Color.FromArgb(128, 211, 113), Color.FromArgb(240, 255, 255), 90f);
                g.FillRectangle(lineBrush, rect);
                Rectangle rect1 = new Rectangle(0, 0, 5, 20);
                // Covers the top 20 rows with white whose alpha falls from 182 to 10, which
                // lightens the upper part of the band.
                LinearGradientBrush lineBrush1 = new LinearGradientBrush(rect1, Color.FromArgb(182, 255, 255, 255), Color.FromArgb(10, 255, 255, 255), 90f);
                g.FillRectangle(lineBrush1, rect1);
            }
        }

        private void DrawBackgroud(Graphics g)
        {
            Rectangle bakRectangle = new Rectangle(new Point(0, 0), new Size(this.Width, this.Height));
            SolidBrush bakBrush = new SolidBrush(Color.FromArgb(230, 255, 255));
            g.FillRectangle(bakBrush, bakRectangle);
            g.DrawImage(this.BackImage, new Rectangle(0, 0, Width, 50));
            // Draws a 208x50 resource image at the right end of the title band, beneath the
            // buttons. On a 400-pixel-wide form it starts at x=192.
            g.DrawImage(FormMoudle.Properties.Resources.白色, new Rectangle(this.Size.Width - 208, 0, 208, 50));
            // Width-1 and Height-1 keep the 1-pixel outline inside the form's bounds.
            g.DrawRectangle(new Pen(Color.Black), 0, 0, this.Width - 1, this.Height - 1);
            
        }

        private void DrawTitle(Graphics g)
        {
            Font titleFont = new Font(new FontFamily("微软雅黑"), 12);
            float titleOffset = 0;
            if (_Icon != null)
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The icon is a square whose side is two pixels less than the font height. The
                // title then shifts right by one more than the font height, so with a font height
                // of 21 the text starts at x=47.
                g.DrawImage(_Icon, new Rectangle(25, 15, titleFont.Height - 2, titleFont.Height - 2));
                titleOffset = 1 + titleFont.Height;
            }
            // The title is drawn twice, first in WhiteSmoke one pixel down and right, then in
            // black, which gives a light shadow.
            g.DrawString(Text, titleFont, new SolidBrush(Color.WhiteSmoke), 26 + titleOffset, 16);
            g.DrawString(Text, titleFont, new SolidBrush(Color.Black), 25 + titleOffset, 15);
            if (_meddleText != "")
            {
                // Centres the text horizontally across the whole form. A 400-pixel form and a
                // 100-pixel string give x=150.
                float x = (Width - g.MeasureString(_meddleText, titleFont).Width) / 2;
                g.DrawString(_meddleText, titleFont, new SolidBrush(Color.WhiteSmoke), x + 1, 16);
                g.DrawString(_meddleText, titleFont, new SolidBrush(Color.Black), x, 15);
            }

        }
    }
}
