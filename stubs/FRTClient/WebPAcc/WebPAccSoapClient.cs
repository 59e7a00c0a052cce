// Stand-in for the member service's pacc client (see README).
namespace FRTClient.WebPAcc
{
    public partial class WebPAccSoapClient : SoapClient
    {
        public WebPAccSoapClient(string address) : base(address)
        {
        }
    }
}
