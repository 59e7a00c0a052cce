// Stand-in for the member service's ptrans client (see README).
namespace FRTClient.WebPTrans
{
    public partial class WebPTransSoapClient : SoapClient
    {
        public WebPTransSoapClient(string address) : base(address)
        {
        }
    }
}
