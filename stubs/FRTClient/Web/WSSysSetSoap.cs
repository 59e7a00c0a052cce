// Stand-in for the member service's front-office setting factory (see README).
namespace FRTClient.Web
{
    public static class WSSysSetSoap
    {
        public static WebSysSet.WebSysSetSoapClient GetSoap(string address)
        {
            return new WebSysSet.WebSysSetSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
