using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 带按钮的文本框。IsText:文本即值;IsList:从Items中选择(单击文本或按下箭头弹出列表);
    /// 都不是时值为Value。右侧按钮引发OnClickButton
    /// </summary>
    public class BtnTextBox : UserControl
    {
        public delegate void ClickButtonDelegate(object sender);

        /// <summary>
        /// 单击右侧按钮
        /// </summary>
        public event ClickButtonDelegate OnClickButton;

        private readonly TextBox txt = new TextBox();
        private readonly Button btn = new Button();
        private readonly ContextMenuStrip list = new ContextMenuStrip();
        private readonly ToolTip tip = new ToolTip();
        private readonly List<ListInfo> items = new List<ListInfo>();
        private int selectIndex = -1;
        private bool allowShowButton = true;
        private string msgContent;

        public BtnTextBox()
        {
            txt.Dock = DockStyle.Fill;
            btn.Dock = DockStyle.Right;
            btn.Width = 21;
            btn.Text = "...";
            btn.Font = new Font(Font.FontFamily, 7F);
            btn.TabStop = false;
            Controls.Add(txt);
            Controls.Add(btn);
            Size = new Size(120, 21);
            txt.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            txt.MouseClick += delegate { if (IsList) ShowList(); };
            txt.KeyDown += delegate (object sender, KeyEventArgs e) { if (IsList && e.KeyCode == Keys.Down) ShowList(); };
            btn.Click += delegate { if (OnClickButton != null) OnClickButton(this); };
        }

        /// <summary>
        /// 文本即值
        /// </summary>
        public bool IsText { get; set; }
        /// <summary>
        /// 从列表选择
        /// </summary>
        public bool IsList { get; set; }
        /// <summary>
        /// 列表项
        /// </summary>
        public List<ListInfo> Items
        {
            get { return items; }
        }
        /// <summary>
        /// 不是文本也不是列表时的值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 选中项序号,-1为未选
        /// </summary>
        public int SelectIndex
        {
            get { return Selected == null ? -1 : selectIndex; }
            set
            {
                selectIndex = value >= 0 && value < items.Count ? value : -1;
                txt.Text = Selected == null ? "" : Selected.Text;
            }
        }

        /// <summary>
        /// 选中项的值;设置时选中该值的项,找不到则不选
        /// </summary>
        public string SelectValue
        {
            get { return Selected == null ? "" : Selected.Value; }
            set { SelectIndex = items.FindIndex(i => i.Value == value); }
        }

        /// <summary>
        /// 选中项的文本;设置时选中该文本的项,找不到则不选
        /// </summary>
        public string SelectText
        {
            get { return Selected == null ? "" : Selected.Text; }
            set { SelectIndex = items.FindIndex(i => i.Text == value); }
        }

        private ListInfo Selected
        {
            get { return selectIndex >= 0 && selectIndex < items.Count ? items[selectIndex] : null; }
        }

        /// <summary>
        /// 显示右侧按钮
        /// </summary>
        public bool AllowShowButton
        {
            get { return allowShowButton; }
            set { allowShowButton = value; btn.Visible = value; }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string MsgContent
        {
            get { return msgContent; }
            set { msgContent = value; tip.SetToolTip(txt, value); }
        }

        public bool ReadOnly
        {
            get { return txt.ReadOnly; }
            set { txt.ReadOnly = value; }
        }

        public override string Text
        {
            get { return txt.Text; }
            set { txt.Text = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; txt.BackColor = value; }
        }

        private void ShowList()
        {
            list.Items.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                list.Items.Add(items[i].Text, null, delegate { SelectIndex = index; });
            }
            list.Show(txt, 0, txt.Height);
        }
    }
}
