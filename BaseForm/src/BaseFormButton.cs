/*
 * A transparent-backed control that swaps among three caller-supplied images as the mouse enters,
 * presses, releases and leaves, and stretches the current one over its whole area when painting.
 * The mouse handlers wired in the constructor only pick an image into BackImage and invalidate, so
 * OnPaint is the one place that draws. ReadButtonImage sets all three images at once and shows the
 * normal one straight away. A click copies DialogResult to the owning form, so the control can
 * close a modal dialog the way a standard Button does.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Design;

namespace BaseForm
{
    [DefaultEvent("Click")]
    public class BaseFormButton : Control, IButtonControl
    {
        #region Property
        /// <summary>
        /// Image OnPaint currently draws. While it is null nothing is drawn over the transparent
        /// background. Setting NormalImage, DownImage or MoveImage through their properties does
        /// not change it; only the mouse handlers and ReadButtonImage do.
        /// </summary>
        private System.Drawing.Image BackImage = null;
        private System.Drawing.Image _NormalImage = null;
        [Category("自定义属性")]
        public System.Drawing.Image NormalImage
        {
            get { return _NormalImage; }
            set { _NormalImage = value; }
        }
        private System.Drawing.Image _DownImage = null;
        [Category("自定义属性")]
        public System.Drawing.Image DownImage
        {
            get { return _DownImage; }
            set { _DownImage = value; }
        }
        private System.Drawing.Image _MoveImage = null;
        [Category("自定义属性")]
        public System.Drawing.Image MoveImage
        {
            get { return _MoveImage; }
            set { _MoveImage = value; }
        }
        private System.Drawing.Color _TranskeyColor = System.Drawing.Color.Empty;
        /// <summary>
        /// 需要过滤处理的颜色
        /// </summary>
        [Category("自定义属性")]
        [Description("需要过滤的颜色值")]
        public System.Drawing.Color TranskeyColor
        {
            get { return _TranskeyColor; }
            set { _TranskeyColor = value; }
        }
        private int _xOffset = 0;
        [Browsable(false)]
        public int XOffset
        {
            get { return _xOffset; }
            set { _xOffset = value; }
        }
        [Browsable(false)]
        public DialogResult DialogResult { get; set; }
        #endregion

        #region Construction
        public BaseFormButton()
        {
            // Double buffering keeps the image swaps from flickering. SupportsTransparentBackColor
            // must be set before BackColor becomes Transparent, because WinForms throws when a
            // transparent back color is assigned without that style.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.MouseDown += new MouseEventHandler(BaseFormButton_MouseDown);
            this.MouseEnter += new EventHandler(BaseFormButton_MouseEnter);
            this.MouseLeave += new EventHandler(BaseFormButton_MouseLeave);
            this.MouseUp += new MouseEventHandler(BaseFormButton_MouseUp);
        }
        #endregion

        #region Event
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.BackImage != null)
            {
                // The image is scaled to the control's current size, so an image of any size fills
                // the whole control.
                e.Graphics.DrawImage(this.BackImage, new Rectangle(0, 0, this.Width, this.Height));
            }
        }
        void BaseFormButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing returns to the hover image rather than the normal one; MouseLeave is what
            // switches back to NormalImage.
            BackImage = MoveImage;
            this.Invalidate();
        }
        void BaseFormButton_MouseDown(object sender, MouseEventArgs e)
        {
            BackImage = DownImage;
            this.Invalidate();
        }
        void BaseFormButton_MouseEnter(object sender, EventArgs e)
        {
            BackImage = MoveImage;
            this.Invalidate();
        }
        void BaseFormButton_MouseLeave(object sender, EventArgs e)
        {
            BackImage = NormalImage;
            this.Invalidate();
        }
        #endregion

        #region Function
        /// <summary>
        /// 读取按钮图片
        /// </summary>
        public void ReadButtonImage(System.Drawing.Image normal, System.Drawing.Image move, System.Drawing.Image down)
        {
            NormalImage = normal;
            MoveImage = move;
            DownImage = down;
            BackImage = NormalImage;
            // Refresh repaints synchronously, so the normal image shows at once instead of waiting
            // for the next paint message.
            this.Refresh();
        }
        public void NotifyDefault(bool value)
        {
        }
        protected override void OnClick(EventArgs e)
        {
            Form form = this.FindForm();
            // A DialogResult of None leaves the form's value untouched, so the form is not closed
            // by this click.
            if (form != null && this.DialogResult != DialogResult.None)
            {
                form.DialogResult = this.DialogResult;
            }
            base.OnClick(e);
        }
        public void PerformClick()
        {
            // Goes through OnClick so a programmatic click sets the form's DialogResult and raises
            // Click just as a mouse click does.
            this.OnClick(EventArgs.Empty);
        }
        #endregion
    }
}
