// Stand-in for the member service's strans client (see README).
namespace FRTClient.WebStrans
{
    public partial class WebStransSoapClient : SoapClient
    {
        public WebStransSoapClient(string address) : base(address)
        {
        }
    }
}
