namespace LANNEVEL.Member
{
    /// <summary>
    /// 储值帐户取款:输入取款金额
    /// </summary>
    public class frmwithdraw : frmSTrans
    {
        public frmwithdraw(int SAID, int ProfileID, string ProName, double SABalance)
            : base("取款", 3, SAID, ProfileID, ProName, SABalance, null, null)
        {
        }
    }
}
