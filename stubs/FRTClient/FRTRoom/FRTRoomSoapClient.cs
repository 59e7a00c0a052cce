// Stand-in for the FRT room service's client (see README).
namespace FRTClient.FRTRoom
{
    public partial class FRTRoomSoapClient : SoapClient
    {
        public FRTRoomSoapClient(string address) : base(address)
        {
        }
    }
}
