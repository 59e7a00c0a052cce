// Stand-in for the member service's profile client (see README).
namespace FRTClient.WebProfile
{
    public partial class WebProfileSoapClient : SoapClient
    {
        public WebProfileSoapClient(string address) : base(address)
        {
        }
    }
}
