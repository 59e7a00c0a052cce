// Stand-in for the member service's card factory (see README).
namespace FRTClient.Web
{
    public static class WSCardSoap
    {
        public static WebCard.WebCardSoapClient GetSoap(string address)
        {
            return new WebCard.WebCardSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
