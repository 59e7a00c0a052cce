// Stand-in for the member service's class client (see README).
namespace FRTClient.WebClass
{
    public partial class WebClassSoapClient : SoapClient
    {
        public WebClassSoapClient(string address) : base(address)
        {
        }
    }
}
