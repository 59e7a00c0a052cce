// Stand-in for the member service's outlet factory (see README).
namespace FRTClient.Web
{
    public static class WSOutletSoap
    {
        public static WebOutlet.WebOutletSoapClient GetSoap(string address)
        {
            return new WebOutlet.WebOutletSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
