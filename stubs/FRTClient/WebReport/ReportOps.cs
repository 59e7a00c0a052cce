// Stand-in for the member service's report operations (see README).
using System.Data;

namespace FRTClient.WebReport
{
    public partial class WebReportSoapClient
    {
        /// <summary>
        /// Runs a member report's data function, as FRTReportSoapClient.FRTReportData does.
        /// </summary>
        public DataSet LANNEVELReportData(SoapHeader h, string HotelID, int paramCnt, string funName, string param, ref string msg)
        {
            return FRTReport.FRTReportSoapClient.RunFunction(paramCnt, funName, param, out msg);
        }
    }
}
