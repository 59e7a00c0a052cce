// Stand-in for the FRT room service's operations of door-lock card making (see README): the bill's rooms
// (fAccount), the rooms and their lock numbers and serials (bRoomData), the hotel's card counter (sysPara).
using System;
using System.Data;

namespace FRTClient.FRTRoom
{
    public partial class FRTRoomSoapClient
    {
        /// <summary>
        /// The account's room, departure, group and linked booking.
        /// </summary>
        public DataTable SelectCardBill(SoapHeader h, string HotelID, string AccID)
        {
            return Db.Select("select RMNo, DepDate, GroupID, RelatID from fAccount where HotelID=@p0 and AccID=@p1", HotelID, AccID);
        }

        /// <summary>
        /// The latest departure of the open accounts of a group or linked booking.
        /// </summary>
        public DateTime CardDepDate(SoapHeader h, string HotelID, string ID)
        {
            return Convert.ToDateTime(Db.Scalar("select max(DepDate) from fAccount where HotelID=@p0 and Settled=0 and (GroupID=@p1 or RelatID=@p1)", HotelID, ID));
        }

        /// <summary>
        /// The rooms and open accounts of a group.
        /// </summary>
        public DataTable GroupRoomNo(SoapHeader h, string HotelID, string GroupID)
        {
            return Db.Select("select RMNo, AccID from fAccount where HotelID=@p0 and GroupID=@p1 and Settled=0 order by RMNo", HotelID, GroupID);
        }

        /// <summary>
        /// The rooms and open accounts of a linked booking.
        /// </summary>
        public DataTable RelatRoomNo(SoapHeader h, string HotelID, string RelatID)
        {
            return Db.Select("select RMNo, AccID from fAccount where HotelID=@p0 and RelatID=@p1 and Settled=0 order by RMNo", HotelID, RelatID);
        }

        public DataTable SelectRoomInfo(SoapHeader h, string HotelID, string RoomNo)
        {
            return Db.Select("select * from bRoomData where HotelID=@p0 and Code=@p1", HotelID, RoomNo);
        }

        /// <summary>
        /// The hotel's rooms (Code, RoomType), of one type when RoomType is not "".
        /// </summary>
        public DataTable SelectRoomList(SoapHeader h, string HotelID, string RoomType)
        {
            return Db.Select("select Code, RoomType from bRoomData where HotelID=@p0 and (@p1='' or RoomType=@p1) order by Code", HotelID, RoomType);
        }

        /// <summary>
        /// Moves the room's card serial past the one just used.
        /// </summary>
        public bool AddRoomSer(SoapHeader h, string HotelID, string RoomNo, string Serial)
        {
            return Db.Execute("update bRoomData set LockSer=@p2+1 where HotelID=@p0 and Code=@p1", HotelID, RoomNo, Convert.ToInt32(Serial)) > 0;
        }

        /// <summary>
        /// Sets the hotel's next card serial (system parameter LockCardNo).
        /// </summary>
        public bool IncLockCardNo(SoapHeader h, string HotelID, int CardNo)
        {
            return Db.Execute("insert or replace into sysPara (HotelID, ParaName, ParaValue) values (@p0, 'LockCardNo', @p1)", HotelID, CardNo.ToString()) > 0;
        }
    }
}
