// Stand-in for the FRT member service's operations of the member screens (see README): card types
// (PB_Member_Typ), points exchange rules (PB_Member_DHGZ) and exchanges (PB_Member_DHJF) against the
// members' points (PB_Member), and the member operation log (PB_Member_Log).
using System;
using System.Data;

namespace FRTClient.FRTMember
{
    public partial class FRTMemberSoapClient
    {
        #region 会员类型 PB_Member_Typ

        public DataTable GetMTypes(SoapHeader h, string HotelID)
        {
            return Db.Select("select * from PB_Member_Typ where HotelID=@p0 order by COD", HotelID);
        }

        /// <summary>
        /// The card type, or null when there is none.
        /// </summary>
        public PB_Member_Typ GetCardType(SoapHeader h, string HotelID, string cod)
        {
            DataTable dt = Db.Select("select * from PB_Member_Typ where HotelID=@p0 and COD=@p1", HotelID, cod);
            if (dt.Rows.Count == 0)
                return null;
            DataRow r = dt.Rows[0];
            return new PB_Member_Typ
            {
                ID = Convert.ToInt32(r["ID"]), COD = r["COD"].ToString(), NAM = r["NAM"].ToString(),
                JoinJF = Convert.ToBoolean(r["JoinJF"]), JoinZK = Convert.ToBoolean(r["JoinZK"]), Mode = Convert.ToInt32(r["Mode"]),
                TZLmit = Convert.ToDecimal(r["TZLmit"]), AllowCash = Convert.ToBoolean(r["AllowCash"]), ORG = r["ORG"].ToString()
            };
        }

        public string GetCardTypNam(SoapHeader h, string HotelID, string cod)
        {
            return Convert.ToString(Db.Scalar("select NAM from PB_Member_Typ where HotelID=@p0 and COD=@p1", HotelID, cod));
        }

        private static int Members(string HotelID, string cod)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from PB_Member where HotelID=@p0 and Typ=@p1", HotelID, cod));
        }

        /// <summary>
        /// 0 added, 1 the code exists, -1 error.
        /// </summary>
        public int AddCardTyp(SoapHeader h, string HotelID, string cod, string nam, bool joinJF, bool joinZK, int mode, decimal tzLmit, bool allowCash, string org)
        {
            try
            {
                if (GetCardType(h, HotelID, cod) != null)
                    return 1;
                Db.Execute("insert into PB_Member_Typ (HotelID, COD, NAM, JoinJF, JoinZK, Mode, TZLmit, AllowCash, ORG) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    HotelID, cod, nam, joinJF, joinZK, mode, tzLmit, allowCash, org);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 0 changed, 1 the code is gone, 2 members hold the type so its check mode may not change, -1 error.
        /// </summary>
        public int EdtCardTyp(SoapHeader h, string HotelID, string cod, string nam, bool joinJF, bool joinZK, int mode, decimal tzLmit, bool allowCash, string org)
        {
            try
            {
                PB_Member_Typ old = GetCardType(h, HotelID, cod);
                if (old == null)
                    return 1;
                if (old.Mode != mode && Members(HotelID, cod) > 0)
                    return 2;
                Db.Execute("update PB_Member_Typ set NAM=@p2, JoinJF=@p3, JoinZK=@p4, Mode=@p5, TZLmit=@p6, AllowCash=@p7, ORG=@p8 where HotelID=@p0 and COD=@p1",
                    HotelID, cod, nam, joinJF, joinZK, mode, tzLmit, allowCash, org);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 0 deleted, 1 the code is gone, 2 members hold the type, -1 error.
        /// </summary>
        public int DelCardTyp(SoapHeader h, string HotelID, string cod)
        {
            try
            {
                if (GetCardType(h, HotelID, cod) == null)
                    return 1;
                if (Members(HotelID, cod) > 0)
                    return 2;
                Db.Execute("delete from PB_Member_Typ where HotelID=@p0 and COD=@p1", HotelID, cod);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        #endregion

        #region 积分兑换 PB_Member_DHGZ, PB_Member_DHJF

        /// <summary>
        /// The exchange rules as COD, NAM.
        /// </summary>
        public DataTable LoadDHGZ(SoapHeader h, string HotelID)
        {
            return Db.Select("select COD, NAM from PB_Member_DHGZ where HotelID=@p0 order by COD", HotelID);
        }

        /// <summary>
        /// The points the rule asks for.
        /// </summary>
        public object GetNeedJF(SoapHeader h, string HotelID, string cod)
        {
            return Db.Scalar("select NeedJF from PB_Member_DHGZ where HotelID=@p0 and COD=@p1", HotelID, cod);
        }

        /// <summary>
        /// The member's available points, 0 for an unknown card.
        /// </summary>
        public decimal GetKYJF(SoapHeader h, string HotelID, string mid)
        {
            return Convert.ToDecimal(Db.Scalar("select ifnull(sum(KYJF),0) from PB_Member where HotelID=@p0 and MID=@p1", HotelID, mid));
        }

        /// <summary>
        /// The rule's MaxNum (-1 unlimited) and KHNum, the quantity still to be had.
        /// </summary>
        public DataTable GetDJGZs(SoapHeader h, string HotelID, string cod)
        {
            return Db.Select("select MaxNum, MaxNum - (select ifnull(sum(Qty),0) from PB_Member_DHJF d where d.HotelID=g.HotelID and d.COD=g.COD) as KHNum"
                + " from PB_Member_DHGZ g where HotelID=@p0 and COD=@p1", HotelID, cod);
        }

        public string GetDJGZName(SoapHeader h, string HotelID, string cod)
        {
            return Convert.ToString(Db.Scalar("select NAM from PB_Member_DHGZ where HotelID=@p0 and COD=@p1", HotelID, cod));
        }

        /// <summary>
        /// Records the exchange, takes the points from the member and logs it.
        /// </summary>
        public void DHJF(SoapHeader h, string HotelID, string mid, string src, string srcNam, string userID, string cod, string nam, decimal qty, decimal jf, string memo)
        {
            Db.Execute("insert into PB_Member_DHJF (HotelID, MID, Src, SrcNam, UserID, COD, NAM, Qty, JF, Memo, Dat) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)",
                HotelID, mid, src, srcNam, userID, cod, nam, qty, jf, memo, DateTime.Now);
            Db.Execute("update PB_Member set KYJF=KYJF-@p2 where HotelID=@p0 and MID=@p1", HotelID, mid, jf);
            Db.Execute("insert into PB_Member_Log (HotelID, MID, Dat, Oper, LogTxt) values (@p0,@p1,@p2,@p3,@p4)",
                HotelID, mid, DateTime.Now, userID, "积分兑换【" + nam + "】" + qty + ",扣积分" + jf);
        }

        #endregion

        /// <summary>
        /// The member log as Nam, Mob, Dat, Oper, LogTxt: names and texts containing the given ones, dates
        /// ("yyyy-MM-dd" or "" for no bound) from dat1 to dat2 inclusive.
        /// </summary>
        public DataTable GetLog(SoapHeader h, string HotelID, string nam, string txt, string dat1, string dat2)
        {
            return Db.Select("select m.Nam, m.Mob, l.Dat, l.Oper, l.LogTxt from PB_Member_Log l left join PB_Member m on m.HotelID=l.HotelID and m.MID=l.MID"
                + " where l.HotelID=@p0 and ifnull(m.Nam,'') like @p1 and l.LogTxt like @p2 and (@p3='' or l.Dat>=@p3) and (@p4='' or l.Dat<date(@p4,'+1 day'))"
                + " order by l.Dat", HotelID, "%" + nam + "%", "%" + txt + "%", dat1, dat2);
        }

        /// <summary>
        /// The common code dictionary dictCode (0129: the regions) as code, Title.
        /// </summary>
        public DataTable GetComCodeDict(SoapHeader h, string dictCode)
        {
            return Db.Select("select code, Title from PB_ComCode where DictCode=@p0 order by code", dictCode);
        }
    }
}
