// Stand-in for the FRT log service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTLogSoap
    {
        public static FRTLog.FRTLogSoapClient GetSoap(string address)
        {
            return new FRTLog.FRTLogSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
