/*
 * Menu item that draws an image at the left and its Text beside it, with a gradient highlight
 * while the mouse is over it. OnResize rebuilds the image square and the text rectangle from the
 * current size, and OnPaint draws from those rectangles. The mouse handlers toggle MouseIn and set
 * _backColor, the colour the gradient starts from. Hover overwrites _backColor with SelectColor
 * and leaving sets it to transparent, so a value given to SelectBackColor lasts only until the
 * next mouse enter or leave.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using HotelControls.Properties;
using System.ComponentModel;
namespace HotelControls
{
    public class HMenuControl : Control
    {
        [Category("自定义属性")]
        [Description("显示的图片")]
        [Browsable(true)]
        public Image Img
        {
            get
            {
                return _img;
            }
            set
            {
                _img = value;
                Refresh();
            }
        }
        private Image _img = null;
        private Color _backColor = Color.White;
        [Description("背景颜色")]
        [Category("自定义属性")]
        [Browsable(true)]
        public Color SelectBackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                Refresh();
            }
        }
        private Color _selectColor = Color.Blue;
        [Category("自定义属性")]
        [Browsable(true)]
        [Description("选中颜色")]
        public Color SelectColor
        {
            get
            {
                return _selectColor;
            }
            set
            {
                _selectColor = value;
                Refresh();
            }
        }
        private Rectangle _imgRct;
        [Category("自定义属性")]
        [Description("背景图片区域")]
        [Browsable(true)]
        public Rectangle ImgRect
        {
            get
            {
                return _imgRct;
            }
            set
            {
                _imgRct = value;
                Refresh();
            }
        }
        private Rectangle _textRct;
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("文字显示区域")]
        public Rectangle TxtRect
        {
            get
            {
                return _textRct;
            }
            set
            {
                _textRct = value;
                Refresh();
            }
        }
        private Font _textFont = new Font("宋体", 9f);
        public int TxtImgJL
        {
            get { return txtimgjl; }
            set
            {
                txtimgjl = value;

                // Only X moves; the width stays until OnResize rebuilds the rectangle from
                // txtimgjl. With a 20 px image and value 4, X becomes 26.
                _textRct.X = 2 + value + _imgRct.Width;
                Refresh();
            }
        }
        [Category("自定义属性")]
        [Description("文字是否居中")]
        [Browsable(true)]
        public bool CenterText
        {
            get
            {
                return _CenterText;
            }
            set
            {
                _CenterText = value;
                Refresh();
            }
        }
        [Category("自定义属性")]
        [Description("文本字体")]
        [Browsable(true)]
        public Font TextFont
        {
            get
            {
                return _textFont;
            }
            set
            {
                _textFont = value;
                stxtfont = value;
                Refresh();
            }
        }
        private bool _CenterText = false;

        private int txtimgjl = 2;//文本与图片边距

        private Font stxtfont = null;//原始的字体

        private bool MouseIn = false;
        public HMenuControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _img = Resources.mselect;
            // These come from the size at construction, and each OnResize replaces them.
            _imgRct = new Rectangle(2, 2, Height - 4, Width - 4);
            _textRct = new Rectangle(2 + _imgRct.Width + txtimgjl, 2, Width - _imgRct.Width - 4 - txtimgjl, Height - 4);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle lgRct = new Rectangle(0, 0, Width, Height);

            lgRct.Location = new Point(0, 0);
            lgRct.Width = Width;
            lgRct.Height = Height;
            // Drawn only while the mouse is inside: the gradient runs top to bottom (90 degrees)
            // from _backColor to transparent.
            if (MouseIn)
            {
                LinearGradientBrush lg = new LinearGradientBrush(lgRct, _backColor, Color.Transparent, 90f, false);
                g.FillRectangle(lg, lgRct);
            }

            if (_img != null)
                g.DrawImage(_img, _imgRct.X, _imgRct.Y, _imgRct.Width, _imgRct.Height);

            if (Text != null)
            {
                SizeF s = g.MeasureString(Text, _textFont);
                PointF pt = new PointF();
                // pt centres the measured text in the text rectangle. X is then raised to image X
                // + 4 when it would fall left of image width + 4. For a text rectangle 80 wide,
                // text 40 wide and a 16 px image, pt.X = 20, which is not below 20, so centred
                // text is drawn at 20+16+4 = 40. Otherwise the text starts at the text rectangle's
                // X. The +2 on Y matches the rectangle's 2 px top inset.
                pt.Y = (_textRct.Height - s.Height) / 2;
                pt.X = (_textRct.Width - s.Width) / 2;
                if (pt.X < _imgRct.Width + 4)
                    pt.X = _imgRct.X + 4;
                if (_CenterText)
                {
                    g.DrawString(Text, _textFont, new SolidBrush(Color.Black), pt.X + _imgRct.Width + 4f, pt.Y + 2f);
                }
                else
                {
                    g.DrawString(Text, _textFont, new SolidBrush(Color.Black), _textRct.X, pt.Y + 2f);
                }

            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The image is kept square with side Height-4. For a 120 x 24 control with txtimgjl 2,
            // the image is 20 x 20 and the text rectangle sits at x 24 with width 120-20-4-2 = 94
            // and height 20.
            _imgRct.Height = Height - 4;
            _imgRct.Width = Height - 4;

            _textRct = new Rectangle(2 + _imgRct.Width + txtimgjl, 2, Width - _imgRct.Width - 4 - txtimgjl, Height - 4);

            Invalidate();
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Cursor = Cursors.Hand;
            MouseIn = true;
            _backColor = _selectColor;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseIn = false;
            _backColor = Color.Transparent;
            Cursor = Cursors.Default;
            Invalidate();
        }
    }
}
