using System.Data;
using FRTClient.FRT;
using SysLib;

namespace BaseTools
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public static class CSys
    {
        /// <summary>
        /// 当前班次:本酒店第一个有效班次的编号
        /// </summary>
        public static string GetClassID()
        {
            DataTable dt = FRTSysSoap.GetSoap(SysVar.FRTIP).SelectbCashClasses(FRTSysSoap.GetHeader(), SysVar.HotelID, " and Status = 1");
            // Empty string when no active class exists; otherwise the first row the service
            // returns is used.
            return dt.Rows.Count > 0 ? dt.Rows[0]["CLASSID"].ToString() : "";
        }
    }
}
