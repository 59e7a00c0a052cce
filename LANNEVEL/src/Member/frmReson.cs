using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.Web;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 冲减:输入原因后冲减一条交易("STrans":储值交易)
    /// </summary>
    public class frmReson : Form
    {
        private DataRow row;
        private string kind;
        private string CardID;
        private TextBox txtReson;

        public frmReson(DataRow row, string kind, string CardID)
        {
            this.row = row;
            this.kind = kind;
            this.CardID = CardID;
            DialogLayout.Dialog(this, "冲减", 320, 140);
            txtReson = DialogLayout.Field(this, "冲减原因：", "txtReson", new TextBox { Multiline = true, Height = 60 }, 0);
            DialogLayout.Button(this, "btnOK", "确定", 110, 95, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 95, delegate { this.Close(); });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtReson.Text.Trim() == "")
            {
                MessageBox.Show("请输入冲减原因！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strErr = "";
            bool ok = false;
            if (kind == "STrans")
                ok = WSStransSoap.GetSoap(SysVar.MPSIP).VoidSTrans(WSStransSoap.GetHeader(), Convert.ToInt32(row["STID"]), txtReson.Text.Trim(),
                    CardID, SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref strErr);
            if (!ok)
            {
                MessageBox.Show("冲减失败-" + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show("冲减成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }
    }
}
