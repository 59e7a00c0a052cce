// Stand-in for the member service's discount-rule factory (see README).
namespace FRTClient.Web
{
    public static class WSPRuleSoap
    {
        public static WebPRule.WebPRuleSoapClient GetSoap(string address)
        {
            return new WebPRule.WebPRuleSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
