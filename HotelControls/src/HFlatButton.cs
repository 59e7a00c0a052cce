using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace HotelControls
{
    public class HFlatButton : Control, IButtonControl
    {
        #region 变量和属性
        /// <summary>
        /// None means a click leaves the form's DialogResult alone.
        /// </summary>
        private DialogResult buttonDialogResult = DialogResult.None;
        private string _Text = "";
        private Image _Icon;

        public enum CheckStyleType
        {
            CheckOn,
            TabOn
        }
        /// <summary>
        /// The value is kept in _Text and never passed to the base Control, so only this control's
        /// own drawing sees it.
        /// </summary>
        public override string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                this.Refresh();
            }
        }
        public Image Icon
        {
            get
            {
                return _Icon;
            }
            set
            {
                _Icon = value;
                this.Refresh();
            }
        }

        private bool _Selected = false;
        public bool Selected
        {
            get
            {
                return _Selected;
            }
            set
            {
                _Selected = value;
                Refresh();
            }
        }

        private CheckStyleType _CheckStyle = CheckStyleType.CheckOn;
        public CheckStyleType CheckStyle
        {
            get
            {
                return _CheckStyle;
            }
            set
            {
                if (_CheckStyle != value)
                {
                    _CheckStyle = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Alpha 120, so the fill behind a selected CheckOn button is semi-transparent.
        /// </summary>
        private Color _SelectColor = Color.FromArgb(120, 200, 230, 255);
        public Color SelectColor
        {
            get
            {
                return _SelectColor;
            }
            set
            {
                if (_SelectColor != value)
                {
                    _SelectColor = value;
                    Refresh();
                }
            }
        }

        private bool _ShowBound = false;
        public bool ShowBound
        {
            get
            {
                return _ShowBound;
            }
            set
            {
                if (_ShowBound != value)
                {
                    _ShowBound = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Added to both sides of the icon square in DrawString; the start of the text moves right
        /// by the same amount.
        /// </summary>
        private int _SizeAdd = 0;
        public int SizeAdd
        {
            get
            {
                return _SizeAdd;
            }
            set
            {
                if (_SizeAdd != value)
                {
                    _SizeAdd = value;
                    Refresh();
                }
            }
        }

        private int _IconLeft = 0;
        public int IconLeft
        {
            get
            {
                return _IconLeft;
            }
            set
            {
                if (_IconLeft != value)
                {
                    // Any exception from Refresh is ignored, and by then the value is already
                    // stored; IconTop and TextPadding work the same way.
                    try
                    {
                        _IconLeft = value;
                        Refresh();
                    }
                    catch { }
                }
            }
        }

        private int _IconTop = 0;
        public int IconTop
        {
            get
            {
                return _IconTop;
            }
            set
            {
                if (_IconTop != value)
                {
                    try
                    {
                        _IconTop = value;
                        Refresh();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Only Left and Top are read, in DrawString, where they shift the text.
        /// </summary>
        private Padding _TextPadding = new Padding(0, 0, 0, 0);
        public Padding TextPadding
        {
            get
            {
                return _TextPadding;
            }
            set
            {
                if (_TextPadding != value)
                {
                    try
                    {
                        _TextPadding = value;
                        Refresh();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// When the button is not Selected, true fills its inside with orange in OnPaint.
        /// </summary>
        private bool _ShowNewInfo = false;
        public bool ShowNewInfo
        {
            get
            {
                return _ShowNewInfo;
            }
            set
            {
                if (_ShowNewInfo != value)
                {
                    _ShowNewInfo = value;
                    Refresh();
                }
            }
        }
        #endregion



        public HFlatButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // A transparent back color lets the parent show through around the inset fills.
            this.BackColor = Color.Transparent;
        }

        private void DrawString(Graphics e)
        {
            // Without an icon this centres the text alone. With an icon, the centring also counts
            // an icon square of side Height*2/3 plus a 2 px gap. For Width 100, Height 30 and text
            // 40 px wide: no icon gives f = 30. With an icon, f = (100-22-40)/2 = 19, and the icon
            // is drawn at x 19+IconLeft, y 5+IconTop as a square of side 20+SizeAdd. The text then
            // starts at 41+SizeAdd.
            float f = (Width - e.MeasureString(_Text, this.Font).Width) / 2;

            if (_Icon != null)
            {
                e.InterpolationMode = InterpolationMode.HighQualityBicubic;
                f = (Width - (Height * 2 / 3 + 2) - e.MeasureString(_Text, this.Font).Width) / 2;
                e.DrawImage(_Icon, new Rectangle((int)f + _IconLeft, (Height / 3) / 2 + _IconTop, (Height * 2 / 3) + _SizeAdd, (Height * 2 / 3) + _SizeAdd));
                f += (Height * 2 / 3) + _SizeAdd + 2;
            }
            // Enabled text is drawn twice, first in WhiteSmoke one pixel right and down, then in
            // black over it, which gives a light shadow. Disabled text is a single gray pass.
            if (Enabled)
            {
                e.DrawString(_Text, this.Font, new SolidBrush(Color.WhiteSmoke), new PointF(
               f + 1 + _TextPadding.Left, (Height - this.Font.Height) / 2 + 2 + _TextPadding.Top));
                e.DrawString(_Text, this.Font, new SolidBrush(Color.Black), new PointF(
                   f + _TextPadding.Left, (Height - this.Font.Height) / 2 + 1 + _TextPadding.Top));
            }
            else
            {
                e.DrawString(_Text, this.Font, new SolidBrush(Color.Gray), new PointF(
                  f + _TextPadding.Left, (Height - this.Font.Height) / 2 + 1 + _TextPadding.Top));
            }
        }

        private void DrawBounds(Graphics e)
        {
            // TabOn never gets the resting border; CheckOn gets it only when ShowBound is set.
            if (!(_CheckStyle == CheckStyleType.TabOn) && _ShowBound)
            {
                e.DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
        }

        private void DrawEnterBounds(Graphics e)
        {
            // On CheckOn hover, a white gradient covers the top half, with a DeepSkyBlue outer
            // frame and a white frame one pixel inside it. TabOn hover gets only a gray frame.
            if (_CheckStyle == CheckStyleType.CheckOn)
            {
                Rectangle r = new Rectangle(2, 2, this.Width - 3, this.Height / 2);
                LinearGradientBrush lg = new LinearGradientBrush(r, Color.FromArgb(220, Color.White), Color.FromArgb(100, Color.White), 90f, true);
                e.FillRectangle(lg, r);
                e.DrawRectangle(new Pen(Color.DeepSkyBlue), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                e.DrawRectangle(new Pen(Color.White), new Rectangle(1, 1, this.Width - 3, this.Height - 3));
            }
            else
            {
                e.DrawRectangle(new Pen(Color.Gray), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
        }
        private void DrawSelectedBounds(Graphics e)
        {
            if (_CheckStyle == CheckStyleType.TabOn)
            {
                // Draws only the left, bottom and right edges, leaving the top edge open.
                Pen p = new Pen(Color.Black);
                e.DrawLine(p, new Point(0, 0), new Point(0, Height - 1));
                e.DrawLine(p, new Point(0, Height - 1), new Point(Width - 1, Height - 1));
                e.DrawLine(p, new Point(Width - 1, Height - 1), new Point(Width - 1, 0));
            }
            else if (_ShowBound)
            {
                e.DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
        }
        private void DrawBackground(Graphics e)
        {
            if (_CheckStyle == CheckStyleType.CheckOn)
            {
                // Fills are inset 2 px on each side, so they sit inside the frames drawn at
                // offsets 0 and 1.
                e.FillRectangle(new SolidBrush(_SelectColor), new Rectangle(2, 2, this.Width - 4, this.Height - 4));
            }
            else
            {
                e.FillRectangle(new SolidBrush(Color.White), new Rectangle(2, 2, this.Width - 4, this.Height - 4));
            }
        }
        private void DrawDownBackground(Graphics e)
        {
            e.FillRectangle(new SolidBrush(Color.FromArgb(120, 255, 200, 200)), new Rectangle(2, 2, this.Width - 4, this.Height - 4));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // In both branches the text is drawn last, so the fills never cover it.
            if (_Selected)
            {
                DrawBackground(e.Graphics);
                DrawSelectedBounds(e.Graphics);
            }
            else
            {
                if (_ShowNewInfo)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.Orange), new Rectangle(2, 2, this.Width - 4, this.Height - 4));
                }
                DrawBounds(e.Graphics);
            }
            DrawString(e.Graphics);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // A selected tab keeps its look while the mouse is over it.
            if (_Selected && _CheckStyle == CheckStyleType.TabOn)
            {
                return;
            }
            Graphics e1 = this.CreateGraphics();
            // The order differs from OnMouseDown: here the hover glow and frames go on after the
            // text.
            DrawBackground(e1);
            DrawString(e1);
            DrawEnterBounds(e1);
            e1.Dispose();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Unlike OnMouseEnter, this draws even for a selected tab, and it draws the text last
            // so the text stays on top of the pink fill.
            Graphics e1 = this.CreateGraphics();
            DrawDownBackground(e1);
            DrawEnterBounds(e1);
            DrawString(e1);
            e1.Dispose();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Refresh();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            try
            {
                // Repainting through OnPaint wipes the hover and press layers; any exception from
                // it is ignored.
                this.Refresh();
            }
            catch
            {
            }
        }


        #region IButtonControl 接口实现
        public DialogResult DialogResult
        {
            get
            {
                return buttonDialogResult;
            }
            set
            {
                this.buttonDialogResult = value;
            }
        }
        public void NotifyDefault(bool value)
        {
        }
        /// <summary>
        /// A click, by mouse or PerformClick, gives the form this button's DialogResult, as a Button does.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // FindForm returns null when the button is not on a form. With DialogResult None the
            // form's value stays as it was. Setting the value on a modal dialog closes that
            // dialog, and base.OnClick raises Click afterwards.
            Form form = this.FindForm();
            if (form != null && buttonDialogResult != DialogResult.None)
            {
                form.DialogResult = buttonDialogResult;
            }
            base.OnClick(e);
        }
        public void PerformClick()
        {
            // Goes through OnClick, so the DialogResult handling and the Click event happen just
            // as for a mouse click.
            OnClick(EventArgs.Empty);
        }
        #endregion
    }
}
