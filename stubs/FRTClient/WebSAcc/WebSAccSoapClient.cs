// Stand-in for the member service's sacc client (see README).
namespace FRTClient.WebSAcc
{
    public partial class WebSAccSoapClient : SoapClient
    {
        public WebSAccSoapClient(string address) : base(address)
        {
        }
    }
}
