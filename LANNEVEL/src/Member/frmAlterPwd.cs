using System;
using System.Windows.Forms;
using FRTClient.Web;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 会员密码:mode 0 修改(先输原密码),1 重置
    /// </summary>
    public class frmAlterPwd : Form
    {
        private int ProfileID;
        private int mode;
        private TextBox txtOldPwd;
        private TextBox txtNewPwd;
        private TextBox txtNewPwd2;

        public frmAlterPwd(int ProfileID, int mode)
        {
            this.ProfileID = ProfileID;
            this.mode = mode;
            DialogLayout.Dialog(this, mode == 0 ? "修改密码" : "重置密码", 320, 140);
            int row = 0;
            if (mode == 0)
                txtOldPwd = DialogLayout.Field(this, "原密码：", "txtOldPwd", new TextBox { UseSystemPasswordChar = true }, row++);
            txtNewPwd = DialogLayout.Field(this, "新密码：", "txtNewPwd", new TextBox { UseSystemPasswordChar = true }, row++);
            txtNewPwd2 = DialogLayout.Field(this, "确认密码：", "txtNewPwd2", new TextBox { UseSystemPasswordChar = true }, row);
            DialogLayout.Button(this, "btnOK", "确定", 110, 100, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 100, delegate { this.Close(); });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNewPwd.Text != txtNewPwd2.Text)
            {
                MessageBox.Show("两次输入的密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            if (!WSProfileSoap.GetSoap(SysVar.MPSIP).AlterPwd(WSProfileSoap.GetHeader(), ProfileID, mode == 0 ? txtOldPwd.Text : null, txtNewPwd.Text, ref strErr))
            {
                MessageBox.Show("修改失败！" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }
    }
}
