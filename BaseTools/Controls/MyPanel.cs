using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 带边框的面板
    /// </summary>
    public class MyPanel : Panel
    {
        public MyPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int DefBorderSize { get; set; }
        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color DefBorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DefBorderSize > 0)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                    DefBorderColor, DefBorderSize, ButtonBorderStyle.Solid,
                    DefBorderColor, DefBorderSize, ButtonBorderStyle.Solid,
                    DefBorderColor, DefBorderSize, ButtonBorderStyle.Solid,
                    DefBorderColor, DefBorderSize, ButtonBorderStyle.Solid);
        }
    }
}
