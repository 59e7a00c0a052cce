// Stand-in for the member service's front-office lookups of the discount-rule screen (see README): the
// hotel's room types (bRoomType) and rate codes (bRateCode).
using System.Data;

namespace FRTClient.WebSysSet
{
    public partial class WebSysSetSoapClient
    {
        /// <summary>
        /// The room types as Code, CName; where is "" or begins with " where ".
        /// </summary>
        public DataTable GetRmType(SoapHeader h, string where)
        {
            return Db.Select("select Code, CName from bRoomType" + where + " order by Code");
        }

        /// <summary>
        /// The rate codes as Code, CName; where is "" or begins with " where ".
        /// </summary>
        public DataTable GetRmPrice(SoapHeader h, string where)
        {
            return Db.Select("select Code, CName from bRateCode" + where + " order by Code");
        }
    }
}
