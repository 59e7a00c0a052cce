// Stand-in for the member service's pacc factory (see README).
namespace FRTClient.Web
{
    public static class WSPAccSoap
    {
        public static WebPAcc.WebPAccSoapClient GetSoap(string address)
        {
            return new WebPAcc.WebPAccSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
