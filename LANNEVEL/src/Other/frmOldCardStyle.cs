using System;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.Other
{
    /// <summary>
    /// 换发新卡:会员的资料和帐户转到一张库存卡上,旧卡作废
    /// </summary>
    public class frmOldCardStyle : Form
    {
        private int ProfileID;
        private ComboBox cmbCardCode;

        public frmOldCardStyle(int ProfileID)
        {
            this.ProfileID = ProfileID;
            FRTClient.WebCard.WebCardSoapClient cws = WSCardSoap.GetSoap(SysVar.MPSIP);
            DialogLayout.Dialog(this, "换发新卡", 320, 110);
            DialogLayout.Field(this, "原卡编号：", "txtOldCard", new TextBox { ReadOnly = true,
                Text = cws.GetCardCodebyID(WSCardSoap.GetHeader(), cws.GetCardIDByProID(WSCardSoap.GetHeader(), ProfileID)) }, 0);
            cmbCardCode = frmSelctMember.CardBox(this, 1);
            DialogLayout.Button(this, "btnOK", "确定", 110, 70, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 70, delegate { this.Close(); });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbCardCode.SelectedIndex == -1)
            {
                MessageBox.Show("请选择新卡编号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            if (!WSCardSoap.GetSoap(SysVar.MPSIP).ChangeCard(WSCardSoap.GetHeader(), ProfileID, cmbCardCode.SelectedValue.ToString(), SysVar.sysinfo.UserID, ref strErr))
            {
                MessageBox.Show("换卡失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
