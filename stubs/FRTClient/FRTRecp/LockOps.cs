// Stand-in for the FRT reception service's operations of door-lock card making (see README).
using System;

namespace FRTClient.FRTRecp
{
    public partial class FRTRecpSoapClient
    {
        /// <summary>
        /// The open account on the room, "" when there is none.
        /// </summary>
        public string GetBillID(SoapHeader h, string HotelID, string RoomNo)
        {
            return Convert.ToString(Db.Scalar("select AccID from fAccount where HotelID=@p0 and RMNo=@p1 and Settled=0 order by AccID limit 1", HotelID, RoomNo));
        }

        /// <summary>
        /// The number of other open accounts sharing the account's room.
        /// </summary>
        public int GetShareCount(SoapHeader h, string HotelID, string AccID)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from fAccount a join fAccount b on b.HotelID=a.HotelID and b.RMNo=a.RMNo"
                + " and b.AccID<>a.AccID and b.Settled=0 where a.HotelID=@p0 and a.AccID=@p1", HotelID, AccID));
        }
    }
}
