// Stand-in for the member service's item factory (see README).
namespace FRTClient.Web
{
    public static class WSItemSoap
    {
        public static WebItem.WebItemSoapClient GetSoap(string address)
        {
            return new WebItem.WebItemSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
