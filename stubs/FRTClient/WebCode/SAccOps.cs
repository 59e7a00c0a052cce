// Stand-in for the member service's code operations of the stored-value dialogs (see README).
using System.Data;

namespace FRTClient.WebCode
{
    public partial class WebCodeSoapClient
    {
        /// <summary>
        /// The member codes of one kind (e.g. "stpay", the stored-value payments).
        /// </summary>
        public DataTable SelByType(SoapHeader h, string CodeType, int flag)
        {
            return Db.Select("select * from mCode where CodeType=@p0 order by CodeCode", CodeType);
        }
    }
}
