// Stand-in for the member service's outlet client (see README).
namespace FRTClient.WebOutlet
{
    public partial class WebOutletSoapClient : SoapClient
    {
        public WebOutletSoapClient(string address) : base(address)
        {
        }
    }
}
