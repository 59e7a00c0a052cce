// Stand-in for the FRT log service's operations of door-lock card making (see README): the card log cCardLog.
using System;
using SysLib;

namespace FRTClient.FRTLog
{
    public partial class FRTLogSoapClient
    {
        /// <summary>
        /// The card number of the last card issued for the account and room, 0 when there is none.
        /// </summary>
        public int GetCardID(SoapHeader h, string HotelID, string AccID, string RoomNo)
        {
            int id;
            int.TryParse(Convert.ToString(LastCard("CardID", HotelID, AccID, RoomNo)), out id);
            return id;
        }

        /// <summary>
        /// The remarks of the last card issued for the account and room.
        /// </summary>
        public string GetCardRemarks(SoapHeader h, string HotelID, string AccID, string RoomNo)
        {
            return Convert.ToString(LastCard("Remarks", HotelID, AccID, RoomNo));
        }

        private static object LastCard(string column, string HotelID, string AccID, string RoomNo)
        {
            return Db.Scalar("select " + column + " from cCardLog where HotelID=@p0 and AccID=@p1 and RMno=@p2 and Status=0 order by ID desc limit 1", HotelID, AccID, RoomNo);
        }

        /// <summary>
        /// Logs a card of this hotel for the room, on the room's open account.
        /// </summary>
        public bool WriteCardLog(SoapHeader h, cCardLog log, string RoomNo)
        {
            string accid = new FRTRecp.FRTRecpSoapClient(Address).GetBillID(h, SysVar.HotelID, RoomNo);
            return Db.Execute("insert into cCardLog (HotelID, AccID, RMno, IDTime, Status, CardID, Remarks, Clerk, Shift, ArrDate, DepDate)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", SysVar.HotelID, accid, log.RMno, log.IDTime,
                log.Status, log.CardID, log.Remarks, log.Clerk, log.Shift, log.ArrDate, log.DepDate) == 1;
        }
    }
}
