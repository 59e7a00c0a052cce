// Stand-in for the FRT member service's client (see README).
namespace FRTClient.FRTMember
{
    public partial class FRTMemberSoapClient : SoapClient
    {
        public FRTMemberSoapClient(string address) : base(address)
        {
        }
    }
}
