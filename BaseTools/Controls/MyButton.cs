using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 平面按钮:自绘背景、边框、图标和文字,鼠标移入、按下时换色
    /// </summary>
    public class MyButton : Button
    {
        private bool enter;
        private bool down;

        /// <summary>
        /// 图标,画在文字左边
        /// </summary>
        public Image Icon { get; set; }
        public int ImageWidth { get; set; } = 16;
        public int ImageHeight { get; set; } = 16;
        public int ImageLeft { get; set; } = 4;
        /// <summary>
        /// 是否画下拉箭头
        /// </summary>
        public bool ShowDown { get; set; }
        /// <summary>
        /// 下拉菜单(只保存)
        /// </summary>
        public ContextMenuStrip Menu_Show { get; set; }
        /// <summary>
        /// 热键(只保存,文字中的&amp;助记符已能触发)
        /// </summary>
        public Keys KeyValue { get; set; }
        public Color DefBackColor { get; set; } = SystemColors.Control;
        public Color DefBorderColor { get; set; } = SystemColors.ControlDark;
        public Color DefDownColor { get; set; } = SystemColors.ControlDark;
        public Color DefEnterColor { get; set; } = SystemColors.ControlLight;
        public Color DefFontColor { get; set; } = Color.Black;

        protected override void OnMouseEnter(System.EventArgs e)
        {
            enter = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            enter = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            down = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(down ? DefDownColor : enter ? DefEnterColor : DefBackColor))
                g.FillRectangle(brush, ClientRectangle);
            ControlPaint.DrawBorder(g, ClientRectangle, DefBorderColor, ButtonBorderStyle.Solid);
            Rectangle text = new Rectangle(0, 0, Width - (ShowDown ? 12 : 0), Height);
            if (Icon != null)
            {
                g.DrawImage(Icon, new Rectangle(ImageLeft, (Height - ImageHeight) / 2, ImageWidth, ImageHeight));
                text.X = ImageLeft + ImageWidth;
                text.Width -= text.X;
            }
            Color fore = Enabled ? DefFontColor : SystemColors.GrayText;
            TextRenderer.DrawText(g, Text, Font, text, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (ShowDown)
            {
                using (SolidBrush brush = new SolidBrush(fore))
                    g.FillPolygon(brush, new Point[] { new Point(Width - 12, Height / 2 - 2), new Point(Width - 4, Height / 2 - 2), new Point(Width - 8, Height / 2 + 2) });
            }
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
    }
}
