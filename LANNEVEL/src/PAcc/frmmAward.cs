using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.PAcc
{
    /// <summary>
    /// 兑奖明细:积分帐户兑换过的奖品
    /// </summary>
    public class frmmAward : Form
    {
        public frmmAward(int PAID)
        {
            DialogLayout.Dialog(this, "兑奖明细", 560, 330);
            DataGridView dgvmAward = DialogLayout.Grid(this, new Rectangle(12, 12, 536, 260), "ItemName", "奖品名称", "AWQty", "兑换数量",
                "AWPoint", "所用积分", "AWTime", "兑换时间", "AWInputer", "操作员", "AWStation", "工作站");
            DataTable dt = WSPAccSoap.GetSoap(SysVar.MPSIP).GetmAward(WSPAccSoap.GetHeader(), " where mAward.PAID = " + PAID);
            dgvmAward.DataSource = dt;
            this.Controls.Add(new Label { Name = "labCount", Text = "记录数：" + dt.Rows.Count, Location = new Point(12, 290), AutoSize = true });
            DialogLayout.Button(this, "btnCancel", "关闭", 458, 283, delegate { this.Close(); });
        }
    }
}
