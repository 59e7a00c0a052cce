// Stand-in for the member service's ginv factory (see README).
namespace FRTClient.Web
{
    public static class WSGInvSoap
    {
        public static WebGInv.WebGInvSoapClient GetSoap(string address)
        {
            return new WebGInv.WebGInvSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
