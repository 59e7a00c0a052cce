using System.Drawing;
using System.Windows.Forms;

namespace AccountModule
{
    /// <summary>
    /// 项目名称单元格:勾选框后画序号和项目名称
    /// </summary>
    public class MyDGVCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string DefCheckBoxText { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int DefIndex { get; set; }
        /// <summary>
        /// 要求(规格)
        /// </summary>
        public string Needs { get; set; }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // 勾选框画在左上角,其后是序号和名称
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            ControlPaint.DrawCheckBox(graphics, new Rectangle(cellBounds.X + 2, cellBounds.Y + 4, 13, 13), true.Equals(value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            Color color = (elementState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
            using (SolidBrush brush = new SolidBrush(color))
                graphics.DrawString(DefIndex + "." + DefCheckBoxText, cellStyle.Font, brush, cellBounds.X + 18, cellBounds.Y + 4);
        }
    }
}
