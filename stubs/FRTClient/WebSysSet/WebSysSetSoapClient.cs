// Stand-in for the member service's front-office setting client (see README).
namespace FRTClient.WebSysSet
{
    public partial class WebSysSetSoapClient : SoapClient
    {
        public WebSysSetSoapClient(string address) : base(address)
        {
        }
    }
}
