/*
 * Draws a panel with a green title bar, a caption and an optional black border, and lets it
 * collapse to a 21-pixel title strip. The small fold button and a double-click on the panel both
 * toggle Fold. OnSizeChanged records the open height only while the button's Tag is "up", so
 * unfolding restores the last open size. The Fold setter must therefore change Tag before it
 * changes Height. Each OnPaint redraws the title and moves the button back to the top-right
 * corner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BaseForm;

namespace HotelControls
{
    public class HGroupPanel : Panel
    {
        /// <summary>
        /// Used only to measure the title for centring; DrawTitle draws the caption with the
        /// control's own Font.
        /// </summary>
        private Font textFont = new Font(new FontFamily("微软雅黑"), 10);

        /// <summary>
        /// Cached width and height of the title, updated only when TitleString is set; DrawTitle
        /// uses its width to centre the caption.
        /// </summary>
        private SizeF textSize;
        private bool _TextCenter = true;
        private string _TitleString;
        private bool _Fold = false;
        private bool _CanFold = true;
        private BaseFormButton FoldButton;
        /// <summary>
        /// Last open height, recorded by OnSizeChanged while the panel is unfolded and restored
        /// when Fold is cleared.
        /// </summary>
        private int height;
        private bool _ShowBounds = true;

        [Description("文字居中")]
        [Category("自定义属性")]
        [Browsable(true)]
        public bool TextCenter
        {
            get { return _TextCenter; }
            set
            {
                _TextCenter = value;
                // Draws the title straight onto a new Graphics instead of invalidating, so only
                // the title strip is repainted at once.
                DrawTitle(this.CreateGraphics());
            }
        }
        [Category("自定义属性")]
        [Browsable(true)]
        [Description("标题文字")]
        public string TitleString
        {
            get { return _TitleString; }
            set
            {
                _TitleString = value;
                // Measuring here means DrawTitle can centre the caption without measuring on every
                // paint.
                textSize = this.CreateGraphics().MeasureString(value, textFont);
                this.Refresh();
            }
        }
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("折叠")]
        public bool Fold
        {
            get { return _Fold; }
            set
            {
                // While CanFold is false, assignments to Fold are ignored.
                if (_CanFold)
                {
                    _Fold = value;
                    if (value)
                    {
                        FoldButton.ReadButtonImage(Properties.Resources.groupdown, Properties.Resources.groupdown, Properties.Resources.groupdown);
                        _Fold = true;
                        // Tag becomes "down" before the height changes, so OnSizeChanged does not
                        // record 21 as the open height.
                        FoldButton.Tag = "down";
                        // 21 pixels show rows 0 to 20: the title bar at rows 3 to 18 and the
                        // folded border, whose bottom edge is at row 20.
                        this.Height = 21;
                    }

                    else
                    {
                        FoldButton.ReadButtonImage(Properties.Resources.groupup, Properties.Resources.groupup, Properties.Resources.groupup);
                        _Fold = false;
                        // Tag is "up" again before the resize, so OnSizeChanged re-records the
                        // restored height.
                        FoldButton.Tag = "up";
                        this.Height = height;
                    }
                }
            }
        }
        [Category("自定义属性")]
        [Browsable(true)]
        [Description("允许折叠")]
        public bool CanFold
        {
            get { return _CanFold; }
            set
            {
                _CanFold = value;
                // Any assignment to CanFold, true or false, reopens a folded panel to the stored
                // height.
                if (_Fold)
                {
                    FoldButton.ReadButtonImage(Properties.Resources.groupup, Properties.Resources.groupup, Properties.Resources.groupup);
                    _Fold = false;
                    this.Height = height;
                }
            }
        }
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("显示折叠按钮")]
        public bool ShowButton
        {
            get { return FoldButton.Visible; }
            set { FoldButton.Visible = value; }
        }
        [Category("自定义属性")]
        [Browsable(true)]
        [Description("显示边框")]
        public bool ShowBounds
        {
            get { return _ShowBounds; }
            set
            {
                if (_ShowBounds != value)
                {
                    _ShowBounds = value;
                    this.Refresh();
                }
            }
        }
        public HGroupPanel()
            : base()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // The top padding of 23 keeps docked child controls below the 21-pixel title area.
            this.Padding = new Padding(3, 23, 3, 3);
            FoldButton = new BaseFormButton();
            this.Controls.Add(FoldButton);
            FoldButton.ReadButtonImage(Properties.Resources.groupup, Properties.Resources.groupup, Properties.Resources.groupup);
            FoldButton.Tag = "up";
            FoldButton.Width = 10;
            FoldButton.Height = 10;
            FoldButton.Click += new EventHandler(Fold_Click);

        }

        private void SetButton()
        {
            FoldButton.Top = 5;
            // The button is 10 wide, so this leaves a 10-pixel gap to the right edge.
            FoldButton.Left = this.Width - 20;
        }

        private void DrawTitle(Graphics e)
        {
            // A 16-pixel bar inset 3 pixels from the top, left and right edges.
            Rectangle TitleRect = new Rectangle(3, 3, this.Width - 6, 16);
            e.FillRectangle(new SolidBrush(Color.FromArgb(48, 147, 31)), TitleRect);

            Rectangle GradientRect = new Rectangle(3, 3, this.Width - 6, 6);
            // Angle 90 runs the gradient downward: a white gloss fades from alpha 120 to 0 over
            // the top 6 pixels.
            LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.FromArgb(120, 255, 255, 255), Color.FromArgb(0, 255, 255, 255), 90, false);
            e.FillRectangle(mybrush, GradientRect);
            if (!_Fold)
            {
                if (_ShowBounds)
                {
                    // When open, the border surrounds the whole panel and a separator line sits at
                    // y 20 under the title.
                    e.DrawRectangle(new Pen(Color.Black), new Rectangle(1, 1, this.Width - 3, this.Height - 3));
                    e.DrawLine(new Pen(Color.Black), new Point(1, 20), new Point(this.Width - 3, 20));
                }
            }
            else
            {
                if (_ShowBounds)
                {
                    e.DrawRectangle(new Pen(Color.Black), new Rectangle(1, 1, this.Width - 3, 19));
                }
            }
            if (_TextCenter)
            {
                // Example: width 200 and title width 60 put the caption at x 70.
                e.DrawString(_TitleString, this.Font, new SolidBrush(Color.White), new PointF((this.Width - textSize.Width) / 2, 5));
            }
            else
            {
                e.DrawString(_TitleString, this.Font, new SolidBrush(Color.White), new PointF(10, 5));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawTitle(e.Graphics);
            // Repositioning on every paint keeps the button at the right edge after any resize.
            SetButton();
        }
        private void Fold_Click(object sender, EventArgs e)
        {
            Fold = !Fold;
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Fold = !Fold;
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // "up" means the panel is unfolded, so only open sizes are remembered.
            if (FoldButton.Tag.ToString() == "up")
            {
                height = this.Height;
            }
        }
    }

}
