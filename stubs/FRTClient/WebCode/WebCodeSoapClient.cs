// Stand-in for the member service's code client (see README).
namespace FRTClient.WebCode
{
    public partial class WebCodeSoapClient : SoapClient
    {
        public WebCodeSoapClient(string address) : base(address)
        {
        }
    }
}
