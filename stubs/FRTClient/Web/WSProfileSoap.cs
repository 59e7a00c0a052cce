// Stand-in for the member service's profile factory (see README).
namespace FRTClient.Web
{
    public static class WSProfileSoap
    {
        public static WebProfile.WebProfileSoapClient GetSoap(string address)
        {
            return new WebProfile.WebProfileSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
