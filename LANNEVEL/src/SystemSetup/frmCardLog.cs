using System.Drawing;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.SystemSetup
{
    /// <summary>
    /// 卡片日志:一张卡的操作记录
    /// </summary>
    public class frmCardLog : Form
    {
        public frmCardLog(string CardID)
        {
            DialogLayout.Dialog(this, "卡片日志", 560, 360);
            DialogLayout.Grid(this, new Rectangle(10, 10, 540, 295), "LogTime", "时间", "LogAction", "操作", "UsrName", "操作员", "LogRemarks", "备注")
                .DataSource = WSCardSoap.GetSoap(SysVar.MPSIP).GetCardLog(WSCardSoap.GetHeader(), CardID);
            DialogLayout.Button(this, "btnCancel", "退出", 460, 315, delegate { this.Close(); });
        }
    }
}
