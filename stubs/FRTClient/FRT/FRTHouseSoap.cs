// Stand-in for the FRT in-house service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTHouseSoap
    {
        public static FRTHouse.FRTHouseSoapClient GetSoap(string address)
        {
            return new FRTHouse.FRTHouseSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
