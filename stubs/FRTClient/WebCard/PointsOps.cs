// Stand-in for the member service's card operations of the points screens (see README): the member
// cards (cCard).
using System.Data;

namespace FRTClient.WebCard
{
    public partial class WebCardSoapClient
    {
        /// <summary>
        /// The cards; strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable SelectcCardWere(SoapHeader h, string strWhere)
        {
            return TextID(Db.Select("select * from cCard" + strWhere + " order by CardID"));
        }
    }
}
