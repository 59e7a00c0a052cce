// Stand-in for the member service's points-line operations (see README): the lines (mPTrans) of a points
// account, each with its outlet (mOutlet) and item (mItem); the account's totals follow its lines.
using System;
using System.Data;

namespace FRTClient.WebPTrans
{
    public partial class WebPTransSoapClient
    {
        /// <summary>
        /// The points lines with outlet and item names and state text; IsDB is 1 (stored), Flag 0.
        /// strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable GetmPTrans(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from (select mPTrans.*, OutletName, ItemName,"
                + " case PTState when 'A' then '有效' when 'C' then '无效' when '0' then '过期' end PTStates, 1 IsDB, 0 Flag"
                + " from mPTrans left join mOutlet on mOutlet.OutletID = mPTrans.OutletID"
                + " left join mItem on mItem.ItemCode = mPTrans.ItemCode) mPTrans" + strWhere + " order by PTID");
        }

        /// <summary>
        /// Whether points of the line were already used.
        /// </summary>
        public bool HasChanged(SoapHeader h, int PTID)
        {
            return Convert.ToDouble(Db.Scalar("select ifnull(PTUsed,0) from mPTrans where PTID=@p0", PTID) ?? 0) > 0;
        }

        /// <summary>
        /// Whether the account is valid (may take new points).
        /// </summary>
        public bool CheckCanAdd(SoapHeader h, int PAID)
        {
            return Convert.ToString(Db.Scalar("select PAState from mPAcc where PAID=@p0", PAID)) == "A";
        }

        /// <summary>
        /// Deletes the lines PTIDs, stores the rows of dt not yet stored (IsDB 0) and totals the account.
        /// </summary>
        public bool Edit(SoapHeader h, int[] PTIDs, int ProfileID, int PAID, DataTable dt, string UserID, string WorkStation, ref string strErr)
        {
            try
            {
                foreach (int id in PTIDs)
                    Db.Execute("delete from mPTrans where PTID=@p0 and PAID=@p1", id, PAID);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || Convert.ToInt32(dr["IsDB"]) != 0) continue;
                    mPTrans t = new mPTrans { PAID = PAID, OutletID = Convert.ToInt32(dr["OutletID"]), ItemCode = dr["ItemCode"].ToString(),
                        PTPoint = Convert.ToDouble(dr["PTPoint"]), PTUsed = Convert.ToDouble(dr["PTUsed"]), PTLeft = Convert.ToDouble(dr["PTLeft"]),
                        PTDate = Convert.ToDateTime(dr["PTDate"]), PTValidDate = Convert.ToDateTime(dr["PTValidDate"]),
                        PTState = dr["PTState"].ToString(), PTRemarks = dr["PTRemarks"].ToString(), PTInputer = UserID, PTStation = WorkStation };
                    if (!Db.Insert("mPTrans", t))
                    {
                        strErr = "积分明细保存出错";
                        return false;
                    }
                }
                Total(PAID);
                return true;
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sets the account's total points and its points left from its lines.
        /// </summary>
        internal static void Total(int PAID)
        {
            Db.Execute("update mPAcc set PATTLPoint=(select ifnull(sum(PTPoint),0) from mPTrans where PAID=@p0),"
                + " PAPointLeft=(select ifnull(sum(PTLeft),0) from mPTrans where PAID=@p0 and PTState='A') where PAID=@p0", PAID);
        }
    }
}
