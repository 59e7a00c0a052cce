// Stand-in for the member service's member operations of the points screens (see README).
using System;

namespace FRTClient.WebProfile
{
    public partial class WebProfileSoapClient
    {
        /// <summary>
        /// The member's points account, 0 when none.
        /// </summary>
        public int GetProfilePAID(SoapHeader h, int ProfileID)
        {
            object id = Db.Scalar("select ProfilePAID from mProfile where ProfileID=@p0", ProfileID);
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }
    }
}
