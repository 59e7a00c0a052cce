using System;
using System.Drawing;
using System.Windows.Forms;
using BaseTools.Controls;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 会员对话框的布局:一列"标题+输入框",下方按钮
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// 在第row行加一个带标题的输入控件
        /// </summary>
        public static T Field<T>(Form f, string caption, string name, T box, int row) where T : Control
        {
            f.Controls.Add(new Label { Text = caption, Location = new Point(12, 15 + row * 30), Size = new Size(80, 20), TextAlign = ContentAlignment.MiddleRight });
            box.Name = name;
            box.Location = new Point(95, 13 + row * 30);
            box.Width = 200;
            f.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// 加一个按钮
        /// </summary>
        public static MyButton Button(Form f, string name, string text, int x, int y, EventHandler click)
        {
            MyButton btn = new MyButton { Name = name, Text = text, Location = new Point(x, y), Size = new Size(90, 35) };
            btn.Click += click;
            f.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 对话框窗体的公共设置
        /// </summary>
        public static void Dialog(Form f, string text, int width, int height)
        {
            f.Text = text;
            f.ClientSize = new Size(width, height);
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            f.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 只读列表
        /// </summary>
        public static DataGridView Grid(Form f, Rectangle bounds, params string[] columns)
        {
            DataGridView dgv = new DataGridView { Bounds = bounds, AutoGenerateColumns = false, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, BackgroundColor = Color.White };
            for (int i = 0; i < columns.Length; i += 2)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], Name = "Col" + columns[i], HeaderText = columns[i + 1], ReadOnly = true });
            f.Controls.Add(dgv);
            return dgv;
        }
    }
}
