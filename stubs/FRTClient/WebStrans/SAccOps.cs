// Stand-in for the member service's stored-value transaction operations of the stored-value screen (see
// README): recharge, consume and withdraw on an account (mSacc), each one transaction (mSTrans).
using System;

namespace FRTClient.WebStrans
{
    public partial class WebStransSoapClient
    {
        /// <summary>
        /// The receipt the account can have reprinted: "Recharge" (充值回执) once it has a recharge; "" when none.
        /// </summary>
        public string GetRptName(SoapHeader h, int SAID)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from mSTrans where SAID=@p0 and STType=1", SAID)) > 0 ? "Recharge" : "";
        }

        /// <summary>
        /// Records a transaction of type STType (1 充值 adds Amount, 2 消费 and 3 取款 take it) on a valid
        /// account with the member's card, and sets the new balance; consume and withdraw keep SAMinBalance.
        /// </summary>
        public bool SaveSTrans(SoapHeader h, int SAID, int ProfileID, int STType, double Amount, string Outlet, string Pay, string Remarks,
            string UserID, string WorkStation, ref string strErr)
        {
            System.Data.DataTable dt = Db.Select("select SAState, SABalance, SAMinBalance from mSacc where SAID=@p0", SAID);
            if (dt.Rows.Count == 0 || dt.Rows[0]["SAState"].ToString() != "A")
            {
                strErr = "该储值帐户不是有效状态";
                return false;
            }
            double old = Convert.ToDouble(dt.Rows[0]["SABalance"]);
            double balance = STType == 1 ? old + Amount : old - Amount;
            if (STType != 1 && balance < Convert.ToDouble(dt.Rows[0]["SAMinBalance"]))
            {
                strErr = "储值余额不足";
                return false;
            }
            Db.Insert("mSTrans", new mSTrans { SAID = SAID, CardID = Convert.ToString(Db.Scalar("select CardID from cCard where ProfileID=@p0 order by CardID limit 1", ProfileID)),
                STType = STType, STAmount = Amount, STOutlet = Outlet, STOldBalance = old, STNewBalance = balance, STPay = Pay,
                STInputer = UserID, STTime = DateTime.Now, STDate = DateTime.Today, STStation = WorkStation, STRemarks = Remarks });
            Db.Execute("update mSacc set SABalance=@p0 where SAID=@p1", balance, SAID);
            return true;
        }
    }
}
