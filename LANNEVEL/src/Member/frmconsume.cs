using System.Windows.Forms;
using FRTClient.Web;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 储值帐户消费:选营业点,输入消费金额
    /// </summary>
    public class frmconsume : frmSTrans
    {
        private static ComboBox cmbOutlet()
        {
            ComboBox cmb = new ComboBox { Name = "cmbOutlet", DropDownStyle = ComboBoxStyle.DropDownList, ValueMember = "OutletID", DisplayMember = "OutletName" };
            cmb.DataSource = WSOutletSoap.GetSoap(SysVar.MPSIP).GetsOutLetWere(WSOutletSoap.GetHeader(), "");
            return cmb;
        }

        public frmconsume(int SAID, int ProfileID, string ProName, double SABalance)
            : base("消费", 2, SAID, ProfileID, ProName, SABalance, "营业点：", cmbOutlet())
        {
        }

        protected override string Outlet
        {
            get { return Controls["cmbOutlet"].Text; }
        }
    }
}
