// Stand-in for the FRT report service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTReportSoap
    {
        public static FRTReport.FRTReportSoapClient GetSoap(string address)
        {
            return new FRTReport.FRTReportSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
