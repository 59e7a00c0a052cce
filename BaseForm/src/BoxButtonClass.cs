/*
 * Draws a custom button with a cut-corner outline, a green vertical gradient, a translucent white
 * rim and optional icon beside centered text. OnPaint draws the resting look, or the grey one when
 * disabled. The enter, down and up handlers draw red hover or pressed looks straight onto the
 * screen through CreateGraphics. OnMouseLeave calls Refresh, which sends drawing back through
 * OnPaint. Because it implements IButtonControl, a form can use it as its accept or cancel button,
 * and PerformClick copies DialogResult to the owning form before raising Click.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace BaseForm
{
    public class BoxButtonClass : Control, System.Windows.Forms.IButtonControl
    {
        /// <summary>
        /// Optional image drawn left of the text; when null the text alone is centered.
        /// </summary>
        private Image _Icon;
        /// <summary>
        /// 重寫Text屬性，使其在設置值範圍內也會對控件進行重繪
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // Refresh repaints at once, so a new caption shows without waiting for another
            // invalidation.
            set { base.Text = value; Refresh(); }
        }

        /// <summary>
        /// 添加一個自定義Icon屬性，用於生成按鈕前面的圖標
        /// </summary>
        public Image Icon
        {
            get { return _Icon; }
            set { _Icon = value; Refresh(); }
        }

        /// <summary>
        /// 重寫構造函數
        /// </summary>
        public BoxButtonClass()
        {
            // Buffers OnPaint output to reduce flicker; drawing done through CreateGraphics in the
            // mouse handlers bypasses this buffer.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        #region 自定義一些繪製按鈕的函數

        /// <summary>
        /// 按鈕不可用時的背景繪製
        /// </summary>
        private void DrawDisenableBackground(Graphics e, GraphicsPath path)
        {
            e.FillPath(new SolidBrush(Color.WhiteSmoke), path);
        }
        /// <summary>
        /// 一般時按鈕的背景，沒有任何操作時
        /// </summary>
        /// <param name="e"></param>
        /// <param name="path"></param>
        private void DrawNormalBackground(Graphics e, GraphicsPath path)
        {
            // The solid fill covers the whole outline, including the cut corners that the gradient
            // rectangle below does not reach.
            e.FillPath(new SolidBrush(Color.FromArgb(128, 211, 113)), path);

            // Inset two pixels on the left and right so the gradient stays inside the diagonal
            // corner cuts.
            Rectangle rect = new Rectangle(2, 0, Width - 4, Height);
            // An angle of 90 degrees runs the gradient vertically, from white at the top to green
            // at the bottom.
            LinearGradientBrush lgBrush = new LinearGradientBrush(rect, Color.White, Color.FromArgb(128, 211, 113), 90.0f, false);
            e.FillRectangle(lgBrush, rect);
        }

        /// <summary>
        /// 當鼠標進入時的背景繪製
        /// </summary>
        /// <param name="e"></param>
        /// <param name="path"></param>
        private void DrawEnterBackground(Graphics e, GraphicsPath path)
        {
            // Alpha 60 makes this a translucent red tint over the pixels already on screen, so the
            // hover look shows the green beneath rather than replacing it.
            e.FillPath(new SolidBrush(Color.FromArgb(60, Color.Red)), path);
        }

        /// <summary>
        /// 鼠標點擊時的背景繪製
        /// </summary>
        /// <param name="e"></param>
        /// <param name="path"></param>
        private void DrawDownBackground(Graphics e, GraphicsPath path)
        {
            e.FillPath(new SolidBrush(Color.Red), path);
        }

        /// <summary>
        /// 自定義一個函數，用於按鈕繪製出線性的背景
        /// </summary>
        /// <param name="e"></param>
        /// <param name="path"></param>
        private void DrawLinear(Graphics e, GraphicsPath path)
        {
            // The center is fully transparent and the edge is white at alpha 180, so the fill
            // brightens toward the border and leaves the middle showing the background drawn
            // before it.
            PathGradientBrush pgb = new PathGradientBrush(path);
            pgb.WrapMode = WrapMode.Clamp;
            pgb.CenterColor = Color.FromArgb(0, 255, 255, 255);
            Color[] sc = { Color.FromArgb(180, 255, 255, 255) };
            pgb.SurroundColors = sc;
            e.FillPath(pgb, path);

            // A semi-transparent grey outline is traced over the same path that was filled.
            Pen p = new Pen(Color.FromArgb(150, Color.DimGray), 1.0f);
            p.DashStyle = DashStyle.Solid;
            e.DrawPath(p, path);
        }

        /// <summary>
        /// 繪製出一般按鈕表面的文字顏色
        /// </summary>
        /// <param name="e"></param>
        private void DrawNormalString(Graphics e)
        {
            // Centers the text horizontally; for Width 100 and text 40 wide, Fontx = (100 - 40) /
            // 2 = 30.
            int Fontx = (int)(this.Width - e.MeasureString(this.Text, this.Font).Width) / 2;
            if (_Icon != null)
            {
                e.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The icon is a square three fifths of the height, centered with the text as one
                // group. For Width 100, Height 30 and text 40 wide, the icon is 18 pixels, Fontx =
                // (100 - 40 - 18) / 2 = 21, the icon sits at (21, 6) and the text starts at 21 +
                // 18 + 2 = 41.
                Fontx = (int)(this.Width - e.MeasureString(this.Text, this.Font).Width - this.Height * 3 / 5) / 2;
                e.DrawImage(_Icon, new Rectangle(Fontx, this.Height / 5, this.Height * 3 / 5, this.Height * 3 / 5));
                Fontx += this.Height * 3 / 5 + 2;
            }
            // A dark grey copy is drawn one pixel lower, then black text on top, which gives a
            // drop-shadow effect; the vertical offset centers the font height in the control.
            e.DrawString(this.Text, this.Font, new SolidBrush(Color.DarkGray), new Point(Fontx, ((this.Height - this.Font.Height) / 2) + 2));
            e.DrawString(this.Text, this.Font, new SolidBrush(Color.Black), new Point(Fontx, ((this.Height - this.Font.Height) / 2) + 1));
        }

        /// <summary>
        /// 按鈕被點擊時按鈕表面字體顏色的繪製
        /// </summary>
        /// <param name="e"></param>
        private void DrawDownString(Graphics e)
        {
            int Fontx = (int)(this.Width - e.MeasureString(this.Text, this.Font).Width) / 2;
            if (_Icon != null)
            {
                e.InterpolationMode = InterpolationMode.HighQualityBicubic;
                Fontx = (int)(this.Width - e.MeasureString(this.Text, this.Font).Width - this.Height * 3 / 5) / 2;
                e.DrawImage(_Icon, new Rectangle(Fontx, this.Height / 5, this.Height * 3 / 5, this.Height * 3 / 5));
                Fontx += this.Height * 3 / 5 + 2;
            }
            // The pressed look reverses the colors: a black shadow under WhiteSmoke text.
            e.DrawString(this.Text, this.Font, new SolidBrush(Color.Black), new Point(Fontx, ((this.Height - this.Font.Height) / 2) + 2));
            e.DrawString(this.Text, this.Font, new SolidBrush(Color.WhiteSmoke), new Point(Fontx, ((this.Height - this.Font.Height) / 2) + 1));
        }
        #endregion
        #region 重寫基類中的主要事件，如OnPaint等，用來實現自繪按鈕風格
        /// <summary>
        /// 重寫OnPaint事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //定義風格繪圖所需參數，實現鼠標按住拖動時不會大小變化
            float width = float.Parse(Width.ToString()) - 1;
            float height = float.Parse(Height.ToString()) - 1;
            // Twelve points trace a rectangle whose four corners are cut by short two-pixel
            // diagonals. AddLines joins them in order, and FillPath closes the figure back to the
            // first point.
            PointF[] points = {
                            new PointF(2,0),
                            new PointF(width-2,0),
                            new PointF(width-1,1),
                            new PointF(width,2),
                            new PointF(width,height-2),
                            new PointF(width-1,height-1),
                            new PointF(width-2,height),
                            new PointF(2,height),
                            new PointF(1,height-1),
                            new PointF(0,height-2),
                            new PointF(0,2),
                            new PointF(1,1)
                        };
            GraphicsPath path = new GraphicsPath();
            path.AddLines(points);
            //按鈕背景的繪圖
            if (this.Enabled)
            {
                DrawNormalBackground(e.Graphics, path);
            }
            else
            {
                DrawDisenableBackground(e.Graphics, path);
            }
            DrawLinear(e.Graphics, path);
            DrawNormalString(e.Graphics);

        }
        /// <summary>
        /// 重寫鼠標進入時的事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // CreateGraphics draws outside the paint cycle, so this hover look lasts only until
            // the next OnPaint, for example the Refresh in OnMouseLeave or a Text or Icon change.
            Graphics g = CreateGraphics();
            //定義繪圖所需參數,實現鼠標按住拖動時不會大小變化
            float width = float.Parse(Width.ToString()) - 1;
            float height = float.Parse(Height.ToString()) - 1;
            PointF[] points = {
                            new PointF(2,0),
                            new PointF(width-2,0),
                            new PointF(width-1,1),
                            new PointF(width,2),
                            new PointF(width,height-2),
                            new PointF(width-1,height-1),
                            new PointF(width-2,height),
                            new PointF(2,height),
                            new PointF(1,height-1),
                            new PointF(0,height-2),
                            new PointF(0,2),
                            new PointF(1,1)
                        };
            GraphicsPath path = new GraphicsPath();
            path.AddLines(points);
            DrawEnterBackground(g, path);
            DrawLinear(g, path);
            DrawNormalString(g);
            g.Dispose();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Graphics g = CreateGraphics();
            //定義風格繪圖所需參數，實現鼠標按住拖動時不會大小變化
            float width = float.Parse(Width.ToString()) - 1;
            float height = float.Parse(Height.ToString()) - 1;
            PointF[] points = {
                            new PointF(2,0),
                            new PointF(width-2,0),
                            new PointF(width-1,1),
                            new PointF(width,2),
                            new PointF(width,height-2),
                            new PointF(width-1,height-1),
                            new PointF(width-2,height),
                            new PointF(2,height),
                            new PointF(1,height-1),
                            new PointF(0,height-2),
                            new PointF(0,2),
                            new PointF(1,1)
                        };
            GraphicsPath path = new GraphicsPath();
            path.AddLines(points);
            // Opaque red replaces the hover tint to show the pressed state, and the text switches
            // to the inverted colors.
            DrawDownBackground(g, path);
            DrawLinear(g, path);
            DrawDownString(g);
            g.Dispose();

        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            try
            {
                Graphics g = CreateGraphics();
                //定義風格圖需的參數
                float width = float.Parse(Width.ToString()) - 1;
                float height = float.Parse(Height.ToString()) - 1;
                PointF[] points = {
                            new PointF(2,0),
                            new PointF(width-2,0),
                            new PointF(width-1,1),
                            new PointF(width,2),
                            new PointF(width,height-2),
                            new PointF(width-1,height-1),
                            new PointF(width-2,height),
                            new PointF(2,height),
                            new PointF(1,height-1),
                            new PointF(0,height-2),
                            new PointF(0,2),
                            new PointF(1,1)
                        };
                GraphicsPath path = new GraphicsPath();
                path.AddLines(points);
                // After release the hover look is redrawn rather than the resting one; the resting
                // look returns when OnMouseLeave calls Refresh.
                DrawEnterBackground(g, path);
                DrawLinear(g, path);
                DrawNormalString(g);
                g.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 鼠標離開按鈕區域時所相應的事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Repaints through OnPaint, which overwrites whatever the mouse handlers drew
            // directly.
            this.Refresh();
        }
        #endregion

        /// <summary>
        /// None by default. PerformClick passes the value to the parent form.
        /// </summary>
        private DialogResult buttonDialogResult = DialogResult.None;
        #region IButtonControl 成員

        /// <summary>
        /// 重寫IButtonControl中的DialogResult屬性
        /// </summary>
        public DialogResult DialogResult
        {
            get
            {
                return buttonDialogResult;
            }
            set
            {
                buttonDialogResult = value;
            }
        }

        /// <summary>
        /// 重寫IButtonControl中的NotifyDefault方法，將其重定義
        /// </summary>
        /// <param name="value"></param>
        public void NotifyDefault(bool value)
        {
        }
        /// <summary>
        /// 重寫PerformClick事件
        /// </summary>
        public void PerformClick()
        {
            // FindForm returns null when the button is not on a form; then only Click is raised.
            // On a form shown with ShowDialog, setting a DialogResult other than None closes it.
            Form form = this.FindForm();
            if (form != null)
            {
                form.DialogResult = buttonDialogResult;
            }
            this.OnClick(EventArgs.Empty);
        }
        #endregion

    }
}
