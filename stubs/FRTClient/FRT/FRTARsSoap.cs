// Stand-in for the FRT accounts service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTARsSoap
    {
        public static FRTARs.FRTARsSoapClient GetSoap(string address)
        {
            return new FRTARs.FRTARsSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
