using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRTClient.Web;
using ICCard;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 刷卡:读会员卡,按卡编号找到会员,交给调用窗体("GetPosition":刷卡定位)
    /// </summary>
    public class GiveCard : Form
    {
        public delegate void SetPaccSelected(int profileID);
        public delegate void SetSaccSelcted(int profileID);
        /// <summary>
        /// 积分帐户定位
        /// </summary>
        public event SetPaccSelected SetPaccSelectedEvent;
        /// <summary>
        /// 储值帐户定位
        /// </summary>
        public event SetSaccSelcted SetSaccSelctedEvent;

        private string mode;

        public GiveCard(string mode)
        {
            this.mode = mode;
            DialogLayout.Dialog(this, "刷卡", 300, 110);
            this.Controls.Add(new Label { Text = "请将会员卡放在读卡器上，然后按读卡。", Location = new Point(12, 20), AutoSize = true });
            DialogLayout.Button(this, "btnRead", "读卡", 95, 60, btnRead_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 195, 60, delegate { this.Close(); });
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReturnData r = CardBaseClass.CreateMyCardDll("MH", new CardData("")).ReadCard();
            if (!r.Sucess)
            {
                MessageBox.Show("读卡失败：" + r.ErrMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataTable dt = WSCardSoap.GetSoap(SysVar.MPSIP).SelectcCardWere(WSCardSoap.GetHeader(), " where CardCode = '" + r.ErrMsg.Replace("'", "''") + "'");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("该卡不是本系统的会员卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int profileID = Convert.ToInt32(dt.Rows[0]["ProfileID"]);
            if (mode == "GetPosition")
            {
                if (SetPaccSelectedEvent != null)
                    SetPaccSelectedEvent(profileID);
                if (SetSaccSelctedEvent != null)
                    SetSaccSelctedEvent(profileID);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
