using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 选项卡标题
    /// </summary>
    public class MyTab : Control
    {
        public MyTab()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string DefTitle { get; set; }
        public Font DefFont { get; set; } = Control.DefaultFont;
        public Color DefFontColor { get; set; } = Color.Black;
        public Color DefBackColor { get; set; } = Color.White;
        public Color DefBorderColor { get; set; } = Color.Gray;
        /// <summary>
        /// 标题样式
        /// </summary>
        public int TabPath { get; set; }
        /// <summary>
        /// 对应的页序号
        /// </summary>
        public int TabPageIndex { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 上、左、右三边有边框,下边开口接页面
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height);
            using (SolidBrush brush = new SolidBrush(DefBackColor))
                e.Graphics.FillRectangle(brush, rect);
            using (Pen pen = new Pen(DefBorderColor))
                e.Graphics.DrawLines(pen, new Point[] { new Point(0, Height), new Point(0, 0), new Point(Width - 1, 0), new Point(Width - 1, Height) });
            TextRenderer.DrawText(e.Graphics, DefTitle, DefFont, rect, DefFontColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
