// Stand-in for the member service's code factory (see README).
namespace FRTClient.Web
{
    public static class WSCodeSoap
    {
        public static WebCode.WebCodeSoapClient GetSoap(string address)
        {
            return new WebCode.WebCodeSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
