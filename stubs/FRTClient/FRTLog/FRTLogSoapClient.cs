// Stand-in for the FRT log service's client (see README).
namespace FRTClient.FRTLog
{
    public partial class FRTLogSoapClient : SoapClient
    {
        public FRTLogSoapClient(string address) : base(address)
        {
        }
    }
}
