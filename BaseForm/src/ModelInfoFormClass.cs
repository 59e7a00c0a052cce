/*
 * Shows a borderless pop-up window with a painted green title strip. When given a control, it
 * places itself directly above that control and opens its bottom edge toward it. It closes as soon
 * as it loses activation, first calling the supplied callback with null.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BaseForm
{
    /// <summary>
    /// 基础窗口类
    /// </summary>
    public class ModelInfoFormClass : Form
    {
        Action<Object> CloseAction;
        protected Control FartherControl;
        protected int _titleHeight = 22;
        public int TitleHeight
        {
            get { return _titleHeight; }
            // Repaints only when the height actually changes.
            set
            {
                if (_titleHeight != value)
                {
                    _titleHeight = value;
                    this.Refresh();
                }
            }
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.Refresh();
            }
        }
        public ModelInfoFormClass()
        {
            // With this constructor there is no anchor control or callback, so the form is not
            // repositioned, has no outline, and still appears in the taskbar.
            this.FormBorderStyle = FormBorderStyle.None;
        }
        public ModelInfoFormClass(Action<Object> closeAction, Control fartherControl)
        {
            this.CloseAction = closeAction;
            this.FartherControl = fartherControl;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FartherControl != null)
            {
                // Offsetting by -Height puts the form's bottom edge on the control's top edge. For
                // a control at screen (100,400) and a form 150 high, the form goes to (100,250).
                Point temp = FartherControl.PointToScreen(new Point(0, -this.Height));
                this.SetDesktopLocation(temp.X, temp.Y);
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle temprecl = new Rectangle(0, 0, this.Width - 1, _titleHeight);
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(0x30, 0x93, 0x1F)), temprecl);
            // Overlays white fading from 120 alpha to transparent, top to bottom, to give the
            // solid green a highlight.
            LinearGradientBrush lb = new System.Drawing.Drawing2D.LinearGradientBrush(temprecl, Color.FromArgb(120, 255, 255, 255), Color.FromArgb(0, 255, 255, 255), 90F, false);
            e.Graphics.FillRectangle(lb, temprecl);
            e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(Color.White), 5, 5);
            if (FartherControl != null)
            {
                e.Graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                // Repaints the outline's bottom edge in the back color across the control's width,
                // so the pop-up looks joined to the control beneath it.
                e.Graphics.DrawLine(new Pen(BackColor), new Point(1, this.Height - 1), new Point(FartherControl.Width - 2, this.Height - 1));
            }
        }
        /// <summary>
        /// Clicking anywhere else dismisses the pop-up, and the callback runs before Close.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (CloseAction != null)
            {
                CloseAction(null);
            }
            this.Close();
        }
    }
}
