using System.Drawing;
using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 带提示的文本框:IfTip时,空白且没有焦点就灰字显示DefText,提示不算文本
    /// </summary>
    public class MyTextBox : TextBox
    {
        private string defText = "";
        private bool ifTip;
        private bool tipShown;
        private Color foreColor;

        /// <summary>
        /// 提示文字
        /// </summary>
        public string DefText
        {
            get { return defText; }
            set { defText = value; ShowTip(); }
        }

        /// <summary>
        /// 是否显示提示
        /// </summary>
        public bool IfTip
        {
            get { return ifTip; }
            set { ifTip = value; ShowTip(); }
        }

        /// <summary>
        /// 值:即文本
        /// </summary>
        public object Value
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        public override string Text
        {
            get { return tipShown ? "" : base.Text; }
            set
            {
                HideTip();
                base.Text = value;
                ShowTip();
            }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            HideTip();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            ShowTip();
        }

        private void HideTip()
        {
            if (!tipShown)
                return;
            tipShown = false;
            ForeColor = foreColor;
            base.Text = "";
        }

        private void ShowTip()
        {
            HideTip();
            if (!ifTip || base.Text != "" || Focused)
                return;
            tipShown = true;
            foreColor = ForeColor;
            ForeColor = Color.Gray;
            base.Text = defText;
        }
    }
}
