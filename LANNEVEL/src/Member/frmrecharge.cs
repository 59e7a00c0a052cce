using System.Windows.Forms;
using FRTClient.Web;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 储值帐户充值:输入充值金额和付款方式
    /// </summary>
    public class frmrecharge : frmSTrans
    {
        private static ComboBox cmbPay()
        {
            ComboBox cmb = new ComboBox { Name = "cmbPayType", DropDownStyle = ComboBoxStyle.DropDownList, ValueMember = "CodeCode", DisplayMember = "CodeName" };
            cmb.DataSource = WSCodeSoap.GetSoap(SysVar.MPSIP).SelByType(WSCodeSoap.GetHeader(), "stpay", 0);
            return cmb;
        }

        public frmrecharge(int SAID, int ProfileID, double SABalance, string ProName)
            : base("充值", 1, SAID, ProfileID, ProName, SABalance, "付款方式：", cmbPay())
        {
        }

        protected override string Pay
        {
            get
            {
                object v = ((ComboBox)Controls["cmbPayType"]).SelectedValue;
                return v == null ? "" : v.ToString();
            }
        }
    }
}
