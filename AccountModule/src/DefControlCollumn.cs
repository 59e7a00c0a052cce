/*
 * Supplies DataGridView column types whose CellTemplate getter hands out a custom cell. The text
 * cell keeps two strings per cell, a technician number and a work order number, which callers set
 * themselves. Its Paint lets the base cell draw first, then writes those strings in blue over the
 * result, starting from a point offset from the cell's top left corner. The check box column does
 * the same for its own cell type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AccountModule
{
    public class MyDGVTextBoxCollumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Each read builds a fresh cell, so nothing set on one returned template carries over to
        /// the next read. Only the getter is overridden.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return new MyDGVTextBoxCell();
            }
        }
    }

    public class MyDGVTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 技师号码
        /// </summary>
        private string _DefDarwText;

        /// <summary>
        /// Read only by Paint. It stays null until set, and null draws nothing.
        /// </summary>
        public string DefDarwText
        {
            get { return _DefDarwText; }
            set { _DefDarwText = value; }
        }
        /// <summary>
        /// 工单号码
        /// </summary>
        private string _DefWorkNO;

        public string DefWorkNO
        {
            get { return _DefWorkNO; }
            set { _DefWorkNO = value; }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            //提示坐标开始

            //内容坐标
            Rectangle rall = this.GetContentBounds(rowIndex);
            Point pno = new Point();

            pno.Y = cellBounds.Y + 4;
            // The start point is 4 pixels below the cell's top and 30 pixels left of its left
            // edge, so text can start outside the cell. For example, a cell at X=100 draws from
            // X=70.
            pno.X = cellBounds.X - 30;

            // A null or empty technician number draws nothing. When it is drawn, the work order
            // number is placed one line below it.
            if (!string.IsNullOrEmpty(this.DefDarwText))
            {
                // The leading NewLine drops each visible label one font line below pno.
                graphics.DrawString(System.Environment.NewLine + "技师号：" +
                    this.DefDarwText.ToString(), cellStyle.Font, new System.Drawing.SolidBrush(System.Drawing.Color.Blue), pno);
                pno.Y += cellStyle.Font.Height;
            }
            if (!string.IsNullOrEmpty(this.DefWorkNO))
            {
                graphics.DrawString(System.Environment.NewLine + "工单号：" +
                    this.DefWorkNO.ToString(), cellStyle.Font, new System.Drawing.SolidBrush(System.Drawing.Color.Blue), pno);
            }
            //提示坐标结束
        }
    }

    public class MyDGVCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public override DataGridViewCell CellTemplate
        {
            get
            {
                // A new cell is returned on every read, as in the text box column.
                return new MyDGVCheckBoxCell();
            }
        }
    }
}
