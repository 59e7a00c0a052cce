// Stand-in for the member service's sacc factory (see README).
namespace FRTClient.Web
{
    public static class WSSaccSoap
    {
        public static WebSAcc.WebSAccSoapClient GetSoap(string address)
        {
            return new WebSAcc.WebSAccSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
