using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.Other
{
    /// <summary>
    /// 发卡:选一位没有卡的会员和一张库存卡,把卡发给该会员
    /// </summary>
    public class frmSelctMember : Form
    {
        private DataGridView dgvMember;
        private ComboBox cmbCardCode;

        public frmSelctMember(string mode)
        {
            DialogLayout.Dialog(this, "发卡", 480, 365);
            dgvMember = DialogLayout.Grid(this, new Rectangle(10, 10, 460, 250), "ProfileID", "会员编号", "ProfileName", "会员姓名",
                "ProfileClassName", "会员级别", "ProfileGroupNo", "团体编号", "ProfileTel", "电话");
            dgvMember.DataSource = WSCardSoap.GetSoap(SysVar.MPSIP).GetNoCardMember(WSCardSoap.GetHeader());
            cmbCardCode = CardBox(this, 9);
            DialogLayout.Button(this, "btnOK", "确定", 280, 320, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 380, 320, delegate { this.Close(); });
        }

        /// <summary>
        /// 库存卡选择框(卡编号/CardID)
        /// </summary>
        internal static ComboBox CardBox(Form f, int row)
        {
            return frmMainCardEdit.Bind(DialogLayout.Field(f, "卡编号：", "cmbCardCode", new ComboBox(), row),
                WSCardSoap.GetSoap(SysVar.MPSIP).SelectcCardWere(WSCardSoap.GetHeader(), " where CardState = '1'"), "CardCode", "CardID");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvMember.CurrentRow == null || cmbCardCode.SelectedIndex == -1)
            {
                MessageBox.Show("请选择会员和卡编号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            int ProfileID = Convert.ToInt32(((DataRowView)dgvMember.CurrentRow.DataBoundItem)["ProfileID"]);
            if (!WSCardSoap.GetSoap(SysVar.MPSIP).SendCard(WSCardSoap.GetHeader(), ProfileID, cmbCardCode.SelectedValue.ToString(), SysVar.sysinfo.UserID, ref strErr))
            {
                MessageBox.Show("发卡失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
