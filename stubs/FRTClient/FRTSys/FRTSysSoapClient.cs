// Stand-in for the FRT system service's client (see README).
using System;
using System.Data;

namespace FRTClient.FRTSys
{
    public partial class FRTSysSoapClient : SoapClient
    {
        public FRTSysSoapClient(string address) : base(address)
        {
        }

        /// <summary>
        /// select columns from table where 1=1 + where
        /// </summary>
        public DataTable SelectCodeInfo(SoapHeader h, string table, string columns, string where)
        {
            return Db.Select("select " + columns + " from " + table + " where 1=1 " + where);
        }

        /// <summary>
        /// The first row's column as text, "" when there is none.
        /// </summary>
        public string GetFieldValue(SoapHeader h, string table, string column, string where)
        {
            return Convert.ToString(Db.Scalar("select " + column + " from " + table + " where 1=1 " + where));
        }
    }
}
