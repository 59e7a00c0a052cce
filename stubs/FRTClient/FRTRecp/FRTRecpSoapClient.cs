// Stand-in for the FRT reception service's client (see README).
namespace FRTClient.FRTRecp
{
    public partial class FRTRecpSoapClient : SoapClient
    {
        public FRTRecpSoapClient(string address) : base(address)
        {
        }
    }
}
