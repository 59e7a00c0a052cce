// Stand-in for the member service's stored-value transaction operations of the member dialogs (see
// README): the transactions (mSTrans) of a stored-value account (mSacc) and their reversal.
using System;
using System.Data;

namespace FRTClient.WebStrans
{
    public partial class WebStransSoapClient
    {
        /// <summary>
        /// The name of a transaction's type (STType) as the column STTypeName.
        /// </summary>
        internal const string STTypeName = "case STType when 1 then '充值' when 2 then '消费' when 3 then '取款' when -1 then '冲减充值'"
            + " when -2 then '冲减消费' when -3 then '冲减取款' end STTypeName";

        /// <summary>
        /// The transactions with type, payment and clerk names; strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable GetmSTrans(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from (select mSTrans.*, " + STTypeName + ","
                + " (select CodeName from mCode where CodeType='stpay' and CodeCode=mSTrans.STPay) PayType,"
                + " (select UsrName from uUser where UserID=mSTrans.STInputer) EMPName from mSTrans) mSTrans" + strWhere + " order by STID");
        }

        /// <summary>
        /// Reverses the transaction STID: a transaction of the opposite type for the same amount puts the
        /// account's balance back, and the reversed one is marked void (STVoid 1).
        /// </summary>
        public bool VoidSTrans(SoapHeader h, int STID, string Reason, string CardID, string UserID, string WorkStation, ref string strErr)
        {
            DataTable dt = Db.Select("select * from mSTrans where STID=@p0", STID);
            if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0]["STType"]) < 0 || Convert.ToInt32(dt.Rows[0]["STVoid"]) != 0)
            {
                strErr = "该记录已冲减或不能冲减";
                return false;
            }
            DataRow dr = dt.Rows[0];
            int type = Convert.ToInt32(dr["STType"]);
            double amount = Convert.ToDouble(dr["STAmount"]);
            double old = Convert.ToDouble(Db.Scalar("select SABalance from mSacc where SAID=@p0", dr["SAID"]));
            double balance = type == 1 ? old - amount : old + amount;
            Db.Insert("mSTrans", new mSTrans { SAID = Convert.ToInt32(dr["SAID"]), CardID = CardID, STType = -type, STAmount = amount,
                STOutlet = dr["STOutlet"].ToString(), STOldBalance = old, STNewBalance = balance, STPay = dr["STPay"].ToString(),
                STRefNo = STID.ToString(), STInputer = UserID, STTime = DateTime.Now, STDate = DateTime.Today, STStation = WorkStation, STRemarks = Reason });
            Db.Execute("update mSTrans set STVoid=1 where STID=@p0", STID);
            Db.Execute("update mSacc set SABalance=@p0 where SAID=@p1", balance, dr["SAID"]);
            return true;
        }
    }
}
