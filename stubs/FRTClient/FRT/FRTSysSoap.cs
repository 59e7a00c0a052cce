// Stand-in for the FRT system service's factory and its static helpers (see README).
using System;
using System.Data;
using SysLib;

namespace FRTClient.FRT
{
    public static class FRTSysSoap
    {
        public static FRTSys.FRTSysSoapClient GetSoap(string address)
        {
            return new FRTSys.FRTSysSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }

        /// <summary>
        /// The hotel's system parameter, or def when it is not set.
        /// </summary>
        public static string GetParaValue(string name, string def)
        {
            object v = Db.Scalar("select ParaValue from sysPara where HotelID=@p0 and ParaName=@p1", SysVar.HotelID, name);
            return v == null || v == DBNull.Value ? def : v.ToString();
        }

        /// <summary>
        /// Rounds an amount to the cent.
        /// </summary>
        public static decimal getRound(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The hotel's consumption types as Code, Name.
        /// </summary>
        public static DataTable SelectbConsumeType()
        {
            return Db.Select("select CONSTYPE as Code, CName as Name from bConsumeType where HotelID=@p0 order by ID", SysVar.HotelID);
        }

        public static string GetPayTypeName(string code)
        {
            return Convert.ToString(Db.Scalar("select CName from bPayType where HotelID=@p0 and SettleID=@p1", SysVar.HotelID, code));
        }

        /// <summary>
        /// The name of a cashier shift.
        /// </summary>
        public static string GetClassName(string code)
        {
            return Convert.ToString(Db.Scalar("select CName from bCashClasses where HotelID=@p0 and CLASSID=@p1", SysVar.HotelID, code));
        }
    }
}
