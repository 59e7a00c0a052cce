// Stand-in for the FRT report service's operations (see README). A report is a row of bReport; its data
// function is a row of bReportFun whose SQL takes the '^'-separated values as @p0, @p1 ...
using System;
using System.Data;
using System.Linq;

namespace FRTClient.FRTReport
{
    public partial class FRTReportSoapClient
    {
        /// <summary>
        /// The hotel's report definitions; where is "" or begins with " and ".
        /// </summary>
        public DataTable SelectReports(SoapHeader h, string HotelID, string where)
        {
            return Db.Select("select Code, rpttype, DataWindow, paramcnt, funname, Type from bReport where HotelID=@p0 " + where, HotelID);
        }

        public int GetReportType(SoapHeader h, string HotelID, string code)
        {
            return Convert.ToInt32(Db.Scalar("select rpttype from bReport where HotelID=@p0 and Code=@p1", HotelID, code));
        }

        public string GetReportPath(SoapHeader h, string HotelID, string code)
        {
            return Convert.ToString(Db.Scalar("select DataWindow from bReport where HotelID=@p0 and Code=@p1", HotelID, code));
        }

        /// <summary>
        /// Runs the data function funName with the first paramCnt values of param; null and the reason on failure.
        /// </summary>
        public DataSet FRTReportData(SoapHeader h, string HotelID, int paramCnt, string funName, string param, out string msg)
        {
            return RunFunction(paramCnt, funName, param, out msg);
        }

        internal static DataSet RunFunction(int paramCnt, string funName, string param, out string msg)
        {
            msg = "";
            object sql = Db.Scalar("select SqlText from bReportFun where FunName=@p0", funName);
            if (sql == null)
            {
                msg = "报表函数不存在:" + funName;
                return null;
            }
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(Db.Select(sql.ToString(), (param ?? "").Split('^').Take(paramCnt).ToArray<object>()));
                return ds;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return null;
            }
        }
    }
}
