// Stand-in for the member service's member operations of the stored-value screen (see README).
using System;

namespace FRTClient.WebProfile
{
    public partial class WebProfileSoapClient
    {
        /// <summary>
        /// The member's stored-value account, 0 when none.
        /// </summary>
        public int GetProfileSTID(SoapHeader h, int ProfileID)
        {
            object id = Db.Scalar("select ProfileSAID from mProfile where ProfileID=@p0", ProfileID);
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }
    }
}
