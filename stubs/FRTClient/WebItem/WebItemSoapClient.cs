// Stand-in for the member service's item client (see README).
using System.Data;

namespace FRTClient.WebItem
{
    public partial class WebItemSoapClient : SoapClient
    {
        public WebItemSoapClient(string address) : base(address)
        {
        }

        /// <summary>
        /// The member items; where is "" or begins with " where ".
        /// </summary>
        public DataTable GetmItemWere(SoapHeader h, string where)
        {
            return Db.Select("select * from mItem" + where + " order by ItemCode");
        }
    }
}
