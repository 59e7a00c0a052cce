/*
 * Title label with a decorative line under or through its text. Style1 draws a one-pixel gradient
 * line from StartColor to EndColor across the vertical middle. Style2 draws a thin line and a 2 px
 * line in StartColor near the bottom edge. The Text is always drawn last, in 8 pt Arial at x 5,
 * over the line.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace HotelControls
{
    public class HTitleLine:Control
    {
        private Color startColor=Color.Green;
        private Color endColor=Color.White;
        /// <summary>
        /// The left start of the Style1 line and, in Style2, how far the thin line stops short of
        /// the right edge.
        /// </summary>
        private int jian = 15;
        private Font smallFont = new System.Drawing.Font(new FontFamily("Arial"), 8f, FontStyle.Regular, GraphicsUnit.Point);
        public enum StyleType
        {
            Style1,Style2
        }
        private StyleType style = StyleType.Style1;

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("线的左边距")]
        [System.ComponentModel.Category("自定义属性")]
        public int Jian
        {
            get { return jian; }
            set
            {
                jian = value; ;
                Refresh();
            }
        }
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("开始颜色")]
        public Color StartColor
        {
            get { return startColor; }
            set
            {
                startColor = value;
                Refresh();
            }
        }
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Description("样式")]
        [System.ComponentModel.Browsable(true)]
        public StyleType Style
        {
            get { return style; }
            set
            {
                style = value;
                Refresh();
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Description("结束颜色")]
        public Color EndColor
        {
            get { return endColor; }
            set
            {
                endColor = value;
                Refresh();
            }
        }
        public HTitleLine()
        {
          
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (style == StyleType.Style1)
            {
                // For a 200 px wide control with jian 15 and no padding, the line spans x 15 to
                // 200 at y Height/2. The width must stay positive, as a LinearGradientBrush cannot
                // be built on an empty rectangle. Angle 0 runs the colors left to right.
                Rectangle r = new Rectangle(jian, Size.Height / 2, Size.Width - jian - Padding.Left - Padding.Right, 1);
                e.Graphics.FillRectangle(
                    new LinearGradientBrush(r, startColor, endColor, 0.0f),
                    r);
            }
            else
            {
                // For Height 30 and no padding, the thin line sits at y 26 and the 2 px line at y
                // 28.
                e.Graphics.DrawLine(new Pen(startColor), new Point(Padding.Left, Height - 4 - Padding.Bottom), new Point(Width - jian - Padding.Right, Height - 4 - Padding.Bottom));
                e.Graphics.DrawLine(new Pen(startColor, 2), new Point(Padding.Left, Height - 2 - Padding.Bottom), new Point(Width - Padding.Right, Height - 2 - Padding.Bottom));
            }
            e.Graphics.DrawString(Text, smallFont, new SolidBrush(Color.Black), new PointF(5f, (Height - smallFont.Height) / 2));
        }
    }
}
