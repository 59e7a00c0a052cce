// Stand-in for the member service's discount-rule client (see README).
namespace FRTClient.WebPRule
{
    public partial class WebPRuleSoapClient : SoapClient
    {
        public WebPRuleSoapClient(string address) : base(address)
        {
        }
    }
}
