// Stand-in for the FRT in-house service's operations of HouseModule (see README): the folios of an
// account, and the guest messages of accounts.
using System;
using System.Data;
using System.Linq;

namespace FRTClient.FRTHouse
{
    public partial class FRTHouseSoapClient
    {
        /// <summary>
        /// The folios (bills) of the account AccID, named as the picker binds them.
        /// </summary>
        public DataTable SelectFolio(SoapHeader h, string HotelID, string AccID)
        {
            return Db.Select("select FolioID as folioid, AccID as accid, FolioCode as foliocode, FolioName as folioname, PayMthd as paymthd, FolioStatus, CreditLmt as creditlmt, Remarks as remarks from fFolio"
                + " where HotelID=@p0 and AccID=@p1 order by FolioID", HotelID, AccID);
        }

        /// <summary>
        /// The messages of the accounts accIDs.
        /// </summary>
        public DataTable GetMessage(SoapHeader h, string HotelID, string[] accIDs)
        {
            return Db.Select("select * from fMessage where HotelID=@p0 and AccID in ("
                + string.Join(",", accIDs.Select((a, i) => "@p" + (i + 1))) + ") order by MsgID",
                new object[] { HotelID }.Concat(accIDs).ToArray());
        }

        /// <summary>
        /// Inserts the messages without MsgID, updates the others and deletes the messages delIDs;
        /// each saved message gets the time of saving as Lastopt.
        /// </summary>
        public bool SaveMessage(SoapHeader h, string HotelID, cMessage[] items, int[] delIDs)
        {
            bool ok = true;
            foreach (int id in delIDs)
                Db.Execute("delete from fMessage where HotelID=@p0 and MsgID=@p1", HotelID, id);
            foreach (cMessage m in items)
            {
                m.HotelID = HotelID;
                m.Lastopt = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                ok &= m.MsgID == null ? Db.Insert("fMessage", m) : Db.Update("fMessage", m, "HotelID", "MsgID");
            }
            return ok;
        }
    }
}
