// Stand-in for the member service's setting factory (see README).
namespace FRTClient.Web
{
    public static class WSValueSoap
    {
        public static WebValue.WebValueSoapClient GetSoap(string address)
        {
            return new WebValue.WebValueSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
