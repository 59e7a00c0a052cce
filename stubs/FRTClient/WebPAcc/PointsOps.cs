// Stand-in for the member service's points-account operations (see README): the points accounts (mPAcc)
// with their member (mProfile) and card (cCard), and the prize exchanges (mAward) paid from their points.
using System;
using System.Data;

namespace FRTClient.WebPAcc
{
    public partial class WebPAccSoapClient
    {
        /// <summary>
        /// An account with its member's name, group and first card, and its state as text.
        /// </summary>
        private const string PAcc = "select mPAcc.*, mProfile.ProfileID, ProfileName, ProfileGroupNo,"
            + " (select CardCode from cCard where cCard.ProfileID = mProfile.ProfileID order by CardID limit 1) CardCode,"
            + " case PAState when 'A' then '有效' when 'P' then '冻结' when 'C' then '无效' end StateName"
            + " from mPAcc left join mProfile on mProfile.ProfilePAID = mPAcc.PAID";

        /// <summary>
        /// The points accounts; strWhere is "" or one or more "and ..." conditions on mPAcc.
        /// </summary>
        public DataTable GetPAccDet(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from (" + PAcc + ") mPAcc where 1=1 " + strWhere + " order by PAID");
        }

        /// <summary>
        /// The points accounts with every total; strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable GetmPAss(SoapHeader h, string strWhere)
        {
            return Db.Select("select *, StateName PAStates from (" + PAcc + ") mPAcc" + strWhere);
        }

        /// <summary>
        /// The prizes and the points each costs; strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable GetmAwardItem(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from mAwardItem" + strWhere + " order by ItemID");
        }

        /// <summary>
        /// The prize exchanges with the prize's name; strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable GetmAward(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from (select mAward.*, ItemName from mAward left join mAwardItem"
                + " on mAwardItem.ItemID = mAward.ItemID) mAward" + strWhere + " order by AWID");
        }

        /// <summary>
        /// Exchanges Qtys[i] of the prizes ItemIDs[i] for points of a valid account: records each exchange and
        /// takes the points from the account's oldest valid points lines.
        /// </summary>
        public bool Award(SoapHeader h, int PAID, int ProfileID, string[] ItemIDs, double[] Qtys, string UserID, string WorkStation, ref string strErr)
        {
            if (Convert.ToString(Db.Scalar("select PAState from mPAcc where PAID=@p0", PAID)) != "A")
            {
                strErr = "该积分帐户不是有效状态";
                return false;
            }
            double[] points = new double[ItemIDs.Length];
            double total = 0;
            for (int i = 0; i < ItemIDs.Length; i++)
            {
                points[i] = Qtys[i] * Convert.ToDouble(Db.Scalar("select ItemPoint from mAwardItem where ItemID=@p0", ItemIDs[i]));
                total += points[i];
            }
            if (total > Convert.ToDouble(Db.Scalar("select PAPointLeft from mPAcc where PAID=@p0", PAID)))
            {
                strErr = "积分余额不足";
                return false;
            }
            for (int i = 0; i < ItemIDs.Length; i++)
                Db.Insert("mAward", new mAward { PAID = PAID, ProfileID = ProfileID, ItemID = ItemIDs[i], AWQty = Qtys[i],
                    AWPoint = points[i], AWTime = DateTime.Now, AWInputer = UserID, AWStation = WorkStation });
            foreach (DataRow dr in Db.Select("select PTID, PTLeft from mPTrans where PAID=@p0 and PTState='A' and PTLeft>0 order by PTDate, PTID", PAID).Rows)
            {
                double take = Math.Min(total, Convert.ToDouble(dr["PTLeft"]));
                Db.Execute("update mPTrans set PTUsed=PTUsed+@p0, PTLeft=PTLeft-@p0 where PTID=@p1", take, dr["PTID"]);
                total -= take;
            }
            Db.Execute("update mPAcc set PAPointUsed=(select ifnull(sum(AWPoint),0) from mAward where PAID=@p0) where PAID=@p0", PAID);
            WebPTrans.WebPTransSoapClient.Total(PAID);
            return true;
        }
    }
}
