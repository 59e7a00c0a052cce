// Stand-in for the member service's class factory (see README).
namespace FRTClient.Web
{
    public static class WSClassSoap
    {
        public static WebClass.WebClassSoapClient GetSoap(string address)
        {
            return new WebClass.WebClassSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
