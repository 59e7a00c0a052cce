// Stand-in for the member service's ptrans factory (see README).
namespace FRTClient.Web
{
    public static class WSPTransSoap
    {
        public static WebPTrans.WebPTransSoapClient GetSoap(string address)
        {
            return new WebPTrans.WebPTransSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
