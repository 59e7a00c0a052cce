// Stand-in for the member service's ginv client (see README).
namespace FRTClient.WebGInv
{
    public partial class WebGInvSoapClient : SoapClient
    {
        public WebGInvSoapClient(string address) : base(address)
        {
        }
    }
}
