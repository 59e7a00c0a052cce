using System.Drawing;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.SystemSetup
{
    /// <summary>
    /// 消费历史:用一张卡做的储值交易
    /// </summary>
    public class frmCardBill : Form
    {
        public frmCardBill(string CardID)
        {
            DialogLayout.Dialog(this, "消费历史", 640, 360);
            DialogLayout.Grid(this, new Rectangle(10, 10, 620, 295), "STTime", "时间", "STTypeName", "类型", "STAmount", "金额",
                "STOldBalance", "原余额", "STNewBalance", "新余额", "STOutlet", "营业点", "STRemarks", "备注")
                .DataSource = WSCardSoap.GetSoap(SysVar.MPSIP).GetCardBill(WSCardSoap.GetHeader(), CardID);
            DialogLayout.Button(this, "btnCancel", "退出", 540, 315, delegate { this.Close(); });
        }
    }
}
