// Stand-in for the FRT room service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTRoomSoap
    {
        public static FRTRoom.FRTRoomSoapClient GetSoap(string address)
        {
            return new FRTRoom.FRTRoomSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
