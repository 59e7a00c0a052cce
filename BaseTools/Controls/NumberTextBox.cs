using System.Windows.Forms;

namespace BaseTools.Controls
{
    /// <summary>
    /// 数字输入框:只收数字和一个小数点,小数位不超过point_cout
    /// </summary>
    public class NumberTextBox : TextBox
    {
        /// <summary>
        /// 小数位数,0为整数
        /// </summary>
        public int point_cout { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsControl(e.KeyChar))
                return;
            // 按键后的文本:替换选中部分
            string s = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
            int dot = s.IndexOf('.');
            bool digit = e.KeyChar >= '0' && e.KeyChar <= '9';
            e.Handled = !(digit || e.KeyChar == '.')
                || (dot >= 0 && (point_cout <= 0 || s.LastIndexOf('.') != dot || s.Length - dot - 1 > point_cout));
        }
    }
}
