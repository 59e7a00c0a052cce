// Stand-in for the member service's strans factory (see README).
namespace FRTClient.Web
{
    public static class WSStransSoap
    {
        public static WebStrans.WebStransSoapClient GetSoap(string address)
        {
            return new WebStrans.WebStransSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
