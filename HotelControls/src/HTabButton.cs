/*
 * Draws a tab-style button that paints its own background, optional icon, caption and border. Each
 * of these looks changes with Selected and Direction. Text, Icon, WidthMargin and TextAutoSize
 * keep a cached text size and an icon slot width. With auto-size on, they also set Width to text
 * width plus margin plus icon slot. Hover and press effects are painted straight onto the screen
 * with CreateGraphics and are not kept. OnMouseLeave and OnMouseUp call Refresh to restore the
 * normal paint. A selected tab gets neither effect.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HotelControls
{
    public class HTabButton : Control
    {
        /// <summary>
        /// Down draws a selected tab without its bottom edge; All draws it with a full rectangle
        /// and a gray body.
        /// </summary>
        public enum DirectionType { Down, All };
        private bool selected = false;
        private bool autoSize = false;
        private string tabText = "HTabButton";
        /// <summary>
        /// Size 9 is in pixels, not points, because of GraphicsUnit.Pixel.
        /// </summary>
        private Font textFont = new Font(new FontFamily("微软雅黑"), 9, GraphicsUnit.Pixel);
        /// <summary>
        /// Set by Text and TextAutoSize and re-measured on every DrawString call; the hover and
        /// press drawing read the value left by the last paint.
        /// </summary>
        private SizeF textsize;
        /// <summary>
        /// Horizontal room kept for the icon: the icon's side (3/5 of Height) plus 6 pixels, or 0
        /// without an icon. Example: Height 25 gives 15 + 6 = 21.
        /// </summary>
        private int ImageWidth = 0;
        /// <summary>
        /// Extra width added to the text width when TextAutoSize is on.
        /// </summary>
        private int _WidthMargin = 20;
        private Image icon;
        private DirectionType _Direction = DirectionType.Down;
        private bool _DrawShadow = false;
        public bool DrawShadow
        {
            get { return _DrawShadow; }
            set
            {
                _DrawShadow = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Font is backed by textFont, so assigning it changes the drawing font directly. This
        /// setter does not recompute Width.
        /// </summary>
        public override Font Font
        {
            get
            {
                return textFont;
            }
            set
            {
                textFont = value;
                Refresh();
            }
        }
        public Image Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                // Uses the Height at the time of assignment. Example: Height 30 gives 18 + 6 = 24.
                ImageWidth = icon == null ? 0 : Height * 3 / 5 + 6;
                if (autoSize)
                {
                    // Example: text width 40.3, margin 20 and icon slot 24 give (int)40.3 + 20 +
                    // 24 = 84.
                    Width = (int)textsize.Width + _WidthMargin + ImageWidth;
                }
                Refresh();
            }
        }
        public int WidthMargin
        {
            get { return _WidthMargin; }
            set
            {
                _WidthMargin = value;
                if (autoSize)
                {
                    Width = (int)textsize.Width + _WidthMargin + ImageWidth;
                }
                Refresh();
            }
        }
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (value)
                {
                    // Puts the selected tab at the top of its parent's z-order.
                    BringToFront();
                }
                Refresh();
            }
        }
        public override string Text
        {
            get
            {
                return tabText;
            }
            set
            {
                tabText = value;
                // Measuring now gives the auto-size width a real text width before the first
                // paint.
                textsize = CreateGraphics().MeasureString(tabText, textFont);
                if (icon == null)
                {
                    ImageWidth = 0;
                }
                else
                {
                    ImageWidth = Height * 3 / 5 + 6;
                }
                if (autoSize)
                {
                    Width = (int)textsize.Width + _WidthMargin + ImageWidth;
                }
                Refresh();
            }
        }
        public bool TextAutoSize
        {
            get { return autoSize; }
            set
            {
                autoSize = value;
                // Recomputes size data each time; switching auto-size off keeps the current Width.
                textsize = CreateGraphics().MeasureString(tabText, textFont);
                if (icon == null)
                {
                    ImageWidth = 0;
                }
                else
                {
                    ImageWidth = Height * 3 / 5 + 6;
                }
                if (autoSize)
                {
                    Width = (int)textsize.Width + _WidthMargin + ImageWidth;
                }
                Refresh();
            }
        }
        public DirectionType Direction
        {
            get { return _Direction; }
            set
            {
                // Repaints only when the direction actually changes.
                if (_Direction != value)
                {
                    _Direction = value;
                    Refresh();
                }
            }
        }
        public delegate void OpenFormSub();
        OpenFormSub openFormSub;
        public OpenFormSub OpenForm
        {
            get { return openFormSub; }
            set { openFormSub = value; }
        }

        public HTabButton()
        {
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }
        public HTabButton(int width, int height, string text, Image icon)
        {
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            Width = width;
            Height = height;
            tabText = text;
            this.icon = icon;
            // Reserves icon room from the given height even when icon is null. textsize stays
            // empty until a paint or a Text or TextAutoSize assignment.
            ImageWidth = Height * 3 / 5 + 6;
        }
        /// <summary>
        /// The flag passed to DrawString is true for a selected All tab and an unselected Down tab,
        /// and false otherwise. It matters only when DrawShadow is on.
        /// </summary>
        private void DrawDoc(Graphics e)
        {
            if (selected)
            {
                if (_Direction == DirectionType.All)
                {
                    DrawString(e, true);
                }
                else
                {
                    DrawString(e, false);
                }
            }
            else
            {
                if (_Direction == DirectionType.All)
                {
                    DrawString(e, false);
                }
                else
                {
                    DrawString(e, true);
                }
            }

            if (icon != null)
            {
                // The icon is a square 3/5 of Height, with its top at Height/5, leaving equal 1/5
                // margins above and below. Its left edge starts the centred icon-plus-text block.
                e.DrawImage(icon, (Width - textsize.Width - ImageWidth) / 2, Height / 5, Height * 3 / 5, Height * 3 / 5);
            }
        }
        private void DrawString(Graphics e, bool white)
        {
            // Re-measuring on every paint keeps textsize in step with the current font and text.
            textsize = e.MeasureString(tabText, textFont);
            if (_DrawShadow)
            {
                if (white)
                {
                    // Subtracting text and icon widths and halving centres the whole block; adding
                    // ImageWidth moves the text right of the icon. Example: Width 100, text 40,
                    // slot 24 puts the block at 18 and the text at 42. ForeColor is drawn one
                    // pixel down-right as a shadow under white text.
                    e.DrawString(tabText, textFont, new SolidBrush(ForeColor), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth + 1, (Height - textFont.Height) / 2 + 1));
                    e.DrawString(tabText, textFont, new SolidBrush(Color.White), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth, (Height - textFont.Height) / 2));
                }
                else
                {
                    // The dark gray shadow sits under ForeColor text.
                    e.DrawString(tabText, textFont, new SolidBrush(Color.DarkGray), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth + 1, (Height - textFont.Height) / 2 + 1));
                    e.DrawString(tabText, textFont, new SolidBrush(ForeColor), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth, (Height - textFont.Height) / 2));
                }
            }
            else
            {
                // Without a shadow, one pass is drawn in ForeColor at the shadow offset, whatever
                // the flag.
                e.DrawString(tabText, textFont, new SolidBrush(ForeColor), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth + 1, (Height - textFont.Height) / 2 + 1));
            }

        }
        private void DrawLines(Graphics e)
        {
            if (selected)
            {
                // A selected Down tab has top, left and right edges but no bottom edge.
                if (_Direction == DirectionType.Down)
                {
                    e.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(Width - 1, 0));
                    e.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(0, Height - 1));
                    e.DrawLine(new Pen(Color.Black, 1), new Point(Width - 1, 0), new Point(Width - 1, Height - 1));
                }
                else
                {
                    if (_Direction == DirectionType.All)
                    {
                        e.DrawRectangle(new Pen(Color.Black, 1), new Rectangle(0, 0, Width - 1, Height - 1));
                    }
                }
            }
            else
            {
                // Unselected tabs get a gray outline in either direction.
                e.DrawRectangle(new Pen(Color.Gray, 1), new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }
        private void DrawBg(Graphics e)
        {
            if (selected)
            {
                if (_Direction == DirectionType.All)
                {
                    // Selected All tab: a gray body with a white gloss fading downward from alpha
                    // 150.
                    e.FillRectangle(new SolidBrush(Color.Gray), new Rectangle(0, 0, Width - 1, Height - 1));

                    Rectangle GradientRect = new Rectangle(0, 0, Width - 1, Height - 1);
                    LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.FromArgb(150, Color.White), Color.FromArgb(0, Color.White), 90, false);
                    e.FillRectangle(mybrush, GradientRect);
                }
                else
                {
                    Rectangle GradientRect = new Rectangle(0, 0, Width - 1, Height - 1);
                    // Selected Down tab: a pale green to white vertical gradient.
                    LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.FromArgb(230, 255, 230), Color.White, 90, false);
                    e.FillRectangle(mybrush, GradientRect);
                }

            }
            else
            {
                if (_Direction == DirectionType.All)
                {
                    // Unselected All tab: white, then a gradient down to a translucent gray.
                    e.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, Width, Height));

                    Rectangle GradientRect = new Rectangle(0, 0, Width - 1, Height - 1);
                    LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.White, Color.FromArgb(50, Color.Gray), 90, false);
                    e.FillRectangle(mybrush, GradientRect);
                }
                else
                {
                    // Unselected Down tab: BackColor, transparent by default, with a faint white
                    // haze rising from the bottom (angle 270).
                    e.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

                    Rectangle GradientRect = new Rectangle(0, 0, Width - 1, Height - 1);
                    LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.FromArgb(0, 255, 255, 255), Color.FromArgb(50, 255, 255, 255), 270, false);
                    e.FillRectangle(mybrush, GradientRect);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Background, then content, then border, so the outline is drawn over the fill and
            // text.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            DrawBg(e.Graphics);
            DrawDoc(e.Graphics);
            DrawLines(e.Graphics);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Selected tabs show no pressed look.
            if (!selected)
            {
                // The pressed look is drawn straight onto the screen and is not kept; OnMouseUp
                // calls Refresh to put the normal paint back. The brushes are not disposed.
                Graphics g = CreateGraphics();
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                Rectangle GradientRect = new Rectangle(0, 0, Width - 1, Height - 1);
                // Pressed look: a gradient from mid gray at the top to white, with black text over
                // a dark gray shadow.
                LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.FromArgb(153, 153, 153), Color.White, 90, false);
                g.FillRectangle(mybrush, GradientRect);
                g.DrawRectangle(new Pen(Color.Gray, 1f), GradientRect);

                // Positions come from the textsize cached by the last paint.
                g.DrawString(tabText, textFont, new SolidBrush(Color.DarkGray), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth + 1, (Height - textFont.Height) / 2 + 1));
                g.DrawString(tabText, textFont, new SolidBrush(Color.Black), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth, (Height - textFont.Height) / 2));
                if (icon != null)
                {
                    g.DrawImage(icon, (Width - textsize.Width - ImageWidth) / 2, Height / 5, Height * 3 / 5, Height * 3 / 5);
                }
                // Only the Graphics is disposed; the brushes and pen are not.
                g.Dispose();
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!selected)
            {
                // Restores the normal paint after the pressed look; this also clears any hover
                // look.
                Refresh();
            }
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Selected tabs show no hover look.
            if (!selected)
            {
                // This hover look lasts until OnMouseLeave or OnMouseUp calls Refresh, or any
                // other repaint.
                Graphics g = CreateGraphics();
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Clears with BackColor first so the translucent gradient below starts from the
                // plain background.
                g.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

                Rectangle GradientRect = new Rectangle(0, 0, Width - 1, Height - 1);
                // The white alpha rises from 60 at the bottom to 80 at the top, slightly brighter
                // than the normal Down background.
                LinearGradientBrush mybrush = new LinearGradientBrush(GradientRect, Color.FromArgb(60, 255, 255, 255), Color.FromArgb(80, 255, 255, 255), 270, false);
                g.FillRectangle(mybrush, GradientRect);
                g.DrawRectangle(new Pen(Color.Gray, 1f), GradientRect);

                g.DrawString(tabText, textFont, new SolidBrush(Color.DarkGray), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth + 1, (Height - textFont.Height) / 2 + 1));
                g.DrawString(tabText, textFont, new SolidBrush(Color.Black), new PointF((Width - textsize.Width - ImageWidth) / 2 + ImageWidth, (Height - textFont.Height) / 2));
                if (icon != null)
                {
                    g.DrawImage(icon, (Width - textsize.Width - ImageWidth) / 2, Height / 5, Height * 3 / 5, Height * 3 / 5);
                }
                g.Dispose();
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!selected)
            {
                // Repainting restores the normal unselected look after a hover.
                Refresh();
            }
        }
    }
}
