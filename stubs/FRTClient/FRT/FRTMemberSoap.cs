// Stand-in for the FRT member service's factory (see README).
namespace FRTClient.FRT
{
    public static class FRTMemberSoap
    {
        public static FRTMember.FRTMemberSoapClient GetSoap(string address)
        {
            return new FRTMember.FRTMemberSoapClient(address);
        }

        public static SoapHeader GetHeader()
        {
            return new SoapHeader();
        }
    }
}
