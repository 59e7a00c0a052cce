// Stand-in for the member service's discount-rule operations (see README): the discount rules of the
// member levels (mPRule).
using System;

namespace FRTClient.WebPRule
{
    public partial class WebPRuleSoapClient
    {
        /// <summary>
        /// True when no rule has that name yet.
        /// </summary>
        public bool CheckPRuleName(SoapHeader h, string PRName)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from mPRule where PRName=@p0", PRName)) == 0;
        }

        public bool Insert(SoapHeader h, string ClassType, string ClassCode, int OutletID, string PRName, string PREName, int PRType, object ItemCode,
            double PRDisc, double PRSrv, double PRPrice, string PRRmType, string PRRateCode, string PRDescript, string UserID, DateTime opTime,
            string PRRemarks, int PRFlag)
        {
            return Db.Execute("insert into mPRule (ClassType, ClassCode, OutletID, PRName, PREName, PRType, ItemCode, PRDisc, PRSrv, PRPrice,"
                + " PRRmType, PRRateCode, PRDescript, PRUser, PRTime, PRRemarks, PRFlag) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8,"
                + " @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)", ClassType, ClassCode, OutletID, PRName, PREName, PRType, ItemCode,
                PRDisc, PRSrv, PRPrice, PRRmType, PRRateCode, PRDescript, UserID, opTime, PRRemarks, PRFlag) == 1;
        }

        public bool Update(SoapHeader h, int PRID, string ClassType, string ClassCode, int OutletID, string PRName, string PREName, int PRType,
            object ItemCode, double PRDisc, double PRSrv, double PRPrice, string PRRmType, string PRRateCode, string PRDescript, string UserID,
            DateTime opTime, string PRRemarks, int PRFlag)
        {
            return Db.Execute("update mPRule set ClassType=@p0, ClassCode=@p1, OutletID=@p2, PRName=@p3, PREName=@p4, PRType=@p5, ItemCode=@p6,"
                + " PRDisc=@p7, PRSrv=@p8, PRPrice=@p9, PRRmType=@p10, PRRateCode=@p11, PRDescript=@p12, PRUser=@p13, PRTime=@p14,"
                + " PRRemarks=@p15, PRFlag=@p16 where PRID=@p17", ClassType, ClassCode, OutletID, PRName, PREName, PRType, ItemCode,
                PRDisc, PRSrv, PRPrice, PRRmType, PRRateCode, PRDescript, UserID, opTime, PRRemarks, PRFlag, PRID) > 0;
        }
    }
}
