using System;
using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.UI
{
    /// <summary>
    /// 列表维护界面基类:上方条件栏(查询、筛选、新增、修改、删除),中间表格,下方记录数
    /// </summary>
    public class ctrlBase : Form
    {
        protected System.ComponentModel.IContainer components = null;
        protected Panel panel2;
        protected Panel panel4;
        protected Panel pnlGrid;
        protected Panel panel3;
        protected ComboBox cmbCondition;
        protected TextBox txtCondition;
        protected Label lbNum;

        public ctrlBase()
        {
            panel2 = new Panel();
            panel4 = new Panel();
            pnlGrid = new Panel();
            panel3 = new Panel();
            cmbCondition = new ComboBox();
            txtCondition = new TextBox();
            lbNum = new Label();
            this.SuspendLayout();

            Label lbCondition = new Label();
            lbCondition.Text = "条件:";
            lbCondition.AutoSize = true;
            lbCondition.Location = new Point(8, 10);
            cmbCondition.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCondition.Location = new Point(45, 6);
            cmbCondition.Size = new Size(100, 20);
            txtCondition.Location = new Point(150, 6);
            txtCondition.Size = new Size(140, 21);
            panel4.Dock = DockStyle.Top;
            panel4.Height = 35;
            panel4.Controls.Add(lbCondition);
            panel4.Controls.Add(cmbCondition);
            panel4.Controls.Add(txtCondition);
            AddButton("查询", 300, btnSearch_Click);
            AddButton("筛选", 370, btnDetail_Click);
            AddButton("新增", 440, btnAdd_Click);
            AddButton("修改", 510, btnModi_Click);
            AddButton("删除", 580, btnDel_Click);

            pnlGrid.Dock = DockStyle.Fill;

            Label lbText = new Label();
            lbText.Text = "记录数:";
            lbText.AutoSize = true;
            lbText.Location = new Point(8, 11);
            lbNum.AutoSize = true;
            lbNum.Location = new Point(60, 11);
            lbNum.Text = "0";
            panel3.Dock = DockStyle.Bottom;
            panel3.Height = 35;
            panel3.Controls.Add(lbText);
            panel3.Controls.Add(lbNum);

            panel2.Dock = DockStyle.Fill;
            panel2.Controls.Add(pnlGrid);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(panel3);
            this.Controls.Add(panel2);
            this.ResumeLayout(false);
        }

        private void AddButton(string text, int left, EventHandler click)
        {
            Controls.MyButton btn = new Controls.MyButton();
            btn.Text = text;
            btn.Location = new Point(left, 5);
            btn.Size = new Size(65, 25);
            btn.Click += click;
            panel4.Controls.Add(btn);
        }

        protected virtual void btnSearch_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDetail_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnModi_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDel_Click(object sender, EventArgs e)
        {
        }
    }
}
