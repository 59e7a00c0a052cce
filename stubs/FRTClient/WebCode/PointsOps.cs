// Stand-in for the member service's code operations of the points screens (see README): the member
// code tables (mCode).
namespace FRTClient.WebCode
{
    public partial class WebCodeSoapClient
    {
        /// <summary>
        /// The code of that kind and name, null when none.
        /// </summary>
        public string GetCodeCode(SoapHeader h, string CodeType, string CodeName)
        {
            return (string)Db.Scalar("select CodeCode from mCode where CodeType=@p0 and CodeName=@p1", CodeType, CodeName);
        }
    }
}
