using System.Drawing;
using System.Windows.Forms;

namespace ScanModule.Win
{
    /// <summary>
    /// 旅业监管:整合式扫描器自行弹出的窗口
    /// </summary>
    public class frmKysLyjg : Form
    {
        public frmKysLyjg()
        {
            this.Text = "旅业监管";
            this.ClientSize = new Size(400, 300);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
