// Stand-in for the FRT report service's client (see README).
namespace FRTClient.FRTReport
{
    public partial class FRTReportSoapClient : SoapClient
    {
        public FRTReportSoapClient(string address) : base(address)
        {
        }
    }
}
