using System;
using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.UI
{
    /// <summary>
    /// 对话框基类
    /// </summary>
    public class FormBase : Form
    {
        public FormBase()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 选择用的表格和确定、取消按钮,双击或确定时调用choose
        /// </summary>
        protected DataGridView AddPicker(Action choose)
        {
            DataGridView dgv = new DataGridView();
            dgv.Dock = DockStyle.Fill;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoGenerateColumns = false;
            dgv.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) choose(); };
            this.Controls.Add(dgv);
            AddOkCancel(delegate { choose(); });
            return dgv;
        }

        /// <summary>
        /// 底部的确定、取消按钮
        /// </summary>
        protected void AddOkCancel(EventHandler ok)
        {
            Panel pnl = new Panel();
            pnl.Dock = DockStyle.Bottom;
            pnl.Height = 40;
            Controls.MyButton btnOK = new Controls.MyButton();
            btnOK.Text = "确定";
            btnOK.Location = new Point(ClientSize.Width - 170, 8);
            btnOK.Size = new Size(75, 25);
            btnOK.Click += ok;
            Controls.MyButton btnCancel = new Controls.MyButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(ClientSize.Width - 85, 8);
            btnCancel.Size = new Size(75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnl.Controls.Add(btnOK);
            pnl.Controls.Add(btnCancel);
            this.Controls.Add(pnl);
            this.CancelButton = btnCancel;
        }
    }
}
