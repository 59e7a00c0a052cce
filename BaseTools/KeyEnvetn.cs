using System.Windows.Forms;

namespace BaseTools
{
    /// <summary>
    /// 键盘事件
    /// </summary>
    public static class KeyEnvetn
    {
        /// <summary>
        /// 切换输入法:换到下一个已安装的输入语言
        /// </summary>
        public static void SwitchInput()
        {
            InputLanguageCollection list = InputLanguage.InstalledInputLanguages;
            if (list.Count < 2)
                return;
            int i = list.IndexOf(InputLanguage.CurrentInputLanguage);
            InputLanguage.CurrentInputLanguage = list[(i + 1) % list.Count];
        }
    }
}
