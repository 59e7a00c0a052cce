// Stand-in for the FRT reception service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTRecpSoap
    {
        public static FRTRecp.FRTRecpSoapClient GetSoap(string address)
        {
            return new FRTRecp.FRTRecpSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
