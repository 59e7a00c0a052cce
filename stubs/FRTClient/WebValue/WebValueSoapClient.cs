// Stand-in for the member service's setting client (see README).
namespace FRTClient.WebValue
{
    public partial class WebValueSoapClient : SoapClient
    {
        public WebValueSoapClient(string address) : base(address)
        {
        }
    }
}
