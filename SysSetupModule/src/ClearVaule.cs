using System.Windows.Forms;
using BaseTools.Controls;

namespace SysSetupModule
{
    /// <summary>
    /// 清空窗体的输入框
    /// </summary>
    public static class ClearVaule
    {
        public static void ClValue(Form frm)
        {
            ClValue(frm.Controls);
        }

        private static void ClValue(Control.ControlCollection ctc)
        {
            foreach (Control c in ctc)
            {
                if (c is TextBoxBase || c is BtnTextBox)
                    c.Text = "";
                else
                    ClValue(c.Controls);
            }
        }
    }
}
