// Stand-in for the member service's report factory (see README).
namespace FRTClient.Web
{
    public static class WSReportSoap
    {
        public static WebReport.WebReportSoapClient GetSoap(string address)
        {
            return new WebReport.WebReportSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
