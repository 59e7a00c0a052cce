using System;
using System.Windows.Forms;
using BaseTools.Controls;
using FRTClient.Web;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 储值交易对话框(充值、消费、取款)的公共部分:持卡人、当前余额、金额、备注,确定时记一笔储值交易
    /// </summary>
    public class frmSTrans : Form
    {
        private int SAID;
        private int ProfileID;
        private int STType;
        private string title;
        protected NumberTextBox txtAmount;
        protected TextBox txtRemarks;

        /// <summary>
        /// STType:1充值 2消费 3取款;extra:金额下一行的附加选择(营业点或付款方式),没有为null
        /// </summary>
        protected frmSTrans(string title, int STType, int SAID, int ProfileID, string ProName, double SABalance, string extraCaption, ComboBox extra)
        {
            this.title = title;
            this.STType = STType;
            this.SAID = SAID;
            this.ProfileID = ProfileID;
            DialogLayout.Dialog(this, "储值帐户" + title, 320, 210);
            DialogLayout.Field(this, "持卡人：", "txtProName", new TextBox { Text = ProName, ReadOnly = true }, 0);
            DialogLayout.Field(this, "当前余额：", "txtSABalance", new TextBox { Text = SABalance.ToString("N2"), ReadOnly = true }, 1);
            txtAmount = DialogLayout.Field(this, title + "金额：", "txtAmount", new NumberTextBox { point_cout = 2 }, 2);
            if (extra != null)
                DialogLayout.Field(this, extraCaption, extra.Name, extra, 3);
            txtRemarks = DialogLayout.Field(this, "备注：", "txtRemarks", new TextBox(), 4);
            DialogLayout.Button(this, "btnOK", "确定", 110, 165, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 165, delegate { this.Close(); });
        }

        /// <summary>
        /// 交易营业点
        /// </summary>
        protected virtual string Outlet { get { return ""; } }

        /// <summary>
        /// 付款方式代码
        /// </summary>
        protected virtual string Pay { get { return ""; } }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double amount;
            if (!double.TryParse(txtAmount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show(title + "金额必须大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            if (!WSStransSoap.GetSoap(SysVar.MPSIP).SaveSTrans(WSStransSoap.GetHeader(), SAID, ProfileID, STType, amount, Outlet, Pay,
                txtRemarks.Text.Trim(), SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref strErr))
            {
                MessageBox.Show(title + "失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show(title + "成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }
    }
}
