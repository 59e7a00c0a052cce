// Stand-in for the FRT accounts service's client (see README).
namespace FRTClient.FRTARs
{
    public partial class FRTARsSoapClient : SoapClient
    {
        public FRTARsSoapClient(string address) : base(address)
        {
        }
    }
}
