// Stand-in for the member service's outlet operations (see README): the member outlets (mOutlet).
using System;
using System.Data;

namespace FRTClient.WebOutlet
{
    public partial class WebOutletSoapClient
    {
        /// <summary>
        /// The outlets; strWhere is "" or begins with " where ".
        /// </summary>
        public DataTable GetsOutLetWere(SoapHeader h, string strWhere)
        {
            return Db.Select("select * from mOutlet" + strWhere + " order by OutletID");
        }

        /// <summary>
        /// The outlet of that name, 0 when none.
        /// </summary>
        public int GetOutletID(SoapHeader h, string OutletName)
        {
            object id = Db.Scalar("select OutletID from mOutlet where OutletName=@p0", OutletName);
            return id == null ? 0 : Convert.ToInt32(id);
        }
    }
}
