using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.PAcc
{
    /// <summary>
    /// 奖品兑换:输入各奖品的兑换数量,用积分帐户的积分兑换
    /// </summary>
    public class frmAward : Form
    {
        private int PAID;
        private int ProfileID;
        private DataGridView dgvAward;
        private Label labPoint;

        public frmAward(int PAID, int ProfileID)
        {
            this.PAID = PAID;
            this.ProfileID = ProfileID;
            DialogLayout.Dialog(this, "奖品兑换", 420, 330);
            labPoint = new Label { Name = "labPoint", Location = new Point(12, 12), AutoSize = true };
            this.Controls.Add(labPoint);
            dgvAward = DialogLayout.Grid(this, new Rectangle(12, 35, 396, 240), "ItemID", "奖品编号", "ItemName", "奖品名称", "ItemPoint", "所需积分", "Qty", "兑换数量");
            dgvAward.Columns["ColQty"].ReadOnly = false;
            DialogLayout.Button(this, "btnOK", "确定", 218, 285, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 318, 285, delegate { this.Close(); });

            DataTable dtPAcc = WSPAccSoap.GetSoap(SysVar.MPSIP).GetmPAss(WSPAccSoap.GetHeader(), " where PAID = " + PAID);
            if (dtPAcc.Rows.Count > 0)
                labPoint.Text = "会员：" + dtPAcc.Rows[0]["ProfileName"] + "    积分余额：" + dtPAcc.Rows[0]["PAPointLeft"];
            DataTable dt = WSPAccSoap.GetSoap(SysVar.MPSIP).GetmAwardItem(WSPAccSoap.GetHeader(), "");
            dt.Columns.Add("Qty");
            dgvAward.DataSource = dt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvAward.EndEdit();
            List<AwardItem> items = new List<AwardItem>();
            double qty;
            foreach (DataRow dr in ((DataTable)dgvAward.DataSource).Rows)
            {
                string s = dr["Qty"].ToString().Trim();
                if (s == "") continue;
                if (!double.TryParse(s, out qty) || qty <= 0)
                {
                    MessageBox.Show("兑换数量不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                items.Add(new AwardItem { ItemID = dr["ItemID"].ToString(), Qty = s });
            }
            if (items.Count == 0)
            {
                MessageBox.Show("请输入兑换数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            if (!WSPAccSoap.GetSoap(SysVar.MPSIP).Award(WSPAccSoap.GetHeader(), PAID, ProfileID, items.Select(i => i.ItemID).ToArray(),
                items.Select(i => Convert.ToDouble(i.Qty)).ToArray(), SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref strErr))
            {
                MessageBox.Show("兑换失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show("兑换成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }
    }
}
