// Stand-in for the member service's stored-value account operations (see README): the stored-value
// accounts (mSacc) with their member (mProfile), card (cCard) and member level (mClass).
using System;
using System.Data;

namespace FRTClient.WebSAcc
{
    public partial class WebSAccSoapClient
    {
        /// <summary>
        /// The accounts with their first member's name, level and card, saler, duty and state as text;
        /// strWhere is "" or one or more "and ..." conditions on mSacc; with bClass only the members of the
        /// level strclass of the kind classtype.
        /// </summary>
        public DataTable GetSAccDet(SoapHeader h, string strWhere, string strclass, string classtype, bool bClass)
        {
            return Db.Select("select * from (select mSacc.*, ProfileID, ProfileName, ProfileGroupNo, ProfileClass,"
                + " ifnull((select ClassType from mClass where ClassCode = ProfileClass limit 1), '') ClassType,"
                + " (select ClassName from mClass where ClassCode = ProfileClass limit 1) classname,"
                + " ifnull((select CardID from cCard where cCard.ProfileID = mProfile.ProfileID order by CardID limit 1), '') CardID,"
                + " (select CardCode from cCard where cCard.ProfileID = mProfile.ProfileID order by CardID limit 1) CardCode,"
                + " (select UsrName from uUser where UserID = SASaler limit 1) SalerName,"
                + " (select CodeName from bCode where CodeType = 'Duty' and CodeCode = SADutyTitle limit 1) DutyName,"
                + " case SAState when 'A' then '有效' when 'P' then '冻结' when 'C' then '无效' end SAStateName from mSacc"
                + " left join mProfile on mProfile.ProfileID = (select min(ProfileID) from mProfile p where p.ProfileSAID = mSacc.SAID)) mSacc where 1=1 " + strWhere
                + (bClass ? " and ProfileClass = @p0 and ClassType = @p1" : "") + " order by SAID", strclass, classtype);
        }

        /// <summary>
        /// Sets the account's state: 'A' valid, 'P' frozen, 'C' invalid.
        /// </summary>
        public bool SetStaus(SoapHeader h, int SAID, string state, string UserID, string WorkStation)
        {
            return Db.Execute("update mSacc set SAState=@p0 where SAID=@p1", state, SAID) > 0;
        }

        public bool UpdateValidDate(SoapHeader h, string sDate, int SAID, int ProfileID, string UserID, string WorkStation)
        {
            return Db.Execute("update mSacc set SAValidDate=@p0 where SAID=@p1", DateTime.Parse(sDate), SAID) > 0;
        }

        /// <summary>
        /// The account holder's data shown with the account.
        /// </summary>
        public bool UpdateSAcc(SoapHeader h, int SAID, string SATel, string SAFirm, string SASaleDept, string SADutyTitle, string SARemarks)
        {
            return Db.Execute("update mSacc set SATel=@p0, SAFirm=@p1, SASaleDept=@p2, SADutyTitle=@p3, SARemarks=@p4 where SAID=@p5",
                SATel, SAFirm, SASaleDept, SADutyTitle, SARemarks, SAID) > 0;
        }

        public DataTable GetBalance(SoapHeader h, int SAID)
        {
            return Db.Select("select SABalance, SASalePrice, SAMinBalance from mSacc where SAID=@p0", SAID);
        }

        public int GetMaxSAID(SoapHeader h)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(SAID), 0) from mSacc"));
        }
    }
}
