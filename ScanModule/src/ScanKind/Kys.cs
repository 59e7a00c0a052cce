/*
 * Scanner that reads in its own modal window. InitDevice only checks that the database connection
 * named Kys is valid.
 */
using DBInterface.DAL;
using ScanModule.Win;

namespace ScanModule.ScanKind
{
    /// <summary>
    /// 整合式扫描器_公安读取器
    /// </summary>
    public class Kys : ScanBase
    {
        /// <summary>
        /// 设备自行弹出窗口模式
        /// </summary>
        public override void ShowWin()
        {
            using (frmKysLyjg winK = new frmKysLyjg())
            {
                winK.ShowDialog();
            }
        }
        public override bool InitDevice()
        {
            //校验系统的DB数据库配置
            DataAccess access = new DataAccess("Kys");

            if (!access.IsValid)
            {
                LastError = "公安数据库连接未配置!";
                return false;
            }

            
            return true;
        }
        /// <summary>
        /// 在设备自己的窗口中扫描
        /// </summary>
        public override bool ScanCard(CardType.TCard ctype)
        {
            ShowWin();
            // Success means only that ScanInfo is non-null once the window closes. The ctype
            // argument is ignored.
            return ScanInfo != null;
        }
        /// <summary>
        /// 公安数据库连接在程序配置中(连接名Kys)
        /// </summary>
        public override void ShowConfig()
        {
        }
    }
}
