// Stand-in for the server's report data (DBFRT.BIL.ReportData), which ReportModule.Report.ExecFuntion calls by
// reflection: each method runs the report data function of its name on the FRTClient stand-in's database.
using System.Data;
using FRTClient.FRT;
using SysLib;

namespace DBFRT.BIL
{
    public class ReportData
    {
        /// <summary>
        /// 充值回执
        /// </summary>
        public static DataTable Recharge(string SAID, string ProfileID)
        {
            string msg;
            DataSet ds = FRTReportSoap.GetSoap(SysVar.FRTIP).FRTReportData(FRTReportSoap.GetHeader(), SysVar.HotelID, 2, "Recharge", SAID + "^" + ProfileID, out msg);
            return ds == null ? null : ds.Tables[0];
        }
    }
}
