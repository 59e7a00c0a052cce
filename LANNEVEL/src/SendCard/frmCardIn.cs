using System;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.SendCard
{
    /// <summary>
    /// 卡片入库:把一个新卡编号放入库中
    /// </summary>
    public class frmCardIn : Form
    {
        private TextBox txtCardCode;
        private TextBox txtRemarks;

        public frmCardIn(string cardCode)
        {
            DialogLayout.Dialog(this, "卡片入库", 320, 110);
            txtCardCode = DialogLayout.Field(this, "卡编号：", "txtCardCode", new TextBox { Text = cardCode }, 0);
            txtRemarks = DialogLayout.Field(this, "备注：", "txtRemarks", new TextBox(), 1);
            DialogLayout.Button(this, "btnOK", "确定", 110, 70, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 70, delegate { this.Close(); });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCardCode.Text.Trim() == "")
            {
                MessageBox.Show("卡编号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            if (!WSCardSoap.GetSoap(SysVar.MPSIP).CardIn(WSCardSoap.GetHeader(), txtCardCode.Text.Trim(), txtRemarks.Text, SysVar.sysinfo.UserID, ref strErr))
            {
                MessageBox.Show("入库失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
