// Stand-in for the member service's card client (see README).
namespace FRTClient.WebCard
{
    public partial class WebCardSoapClient : SoapClient
    {
        public WebCardSoapClient(string address) : base(address)
        {
        }
    }
}
