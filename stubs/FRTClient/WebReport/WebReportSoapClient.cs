// Stand-in for the member service's report client (see README).
namespace FRTClient.WebReport
{
    public partial class WebReportSoapClient : SoapClient
    {
        public WebReportSoapClient(string address) : base(address)
        {
        }
    }
}
