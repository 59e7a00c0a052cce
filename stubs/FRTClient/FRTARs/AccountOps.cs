// Stand-in for the FRT accounts service's operations of the account module (see README): the
// consumption lines posted to an account (fConsume).
using System;
using System.Data;

namespace FRTClient.FRTARs
{
    public partial class FRTARsSoapClient
    {
        /// <summary>
        /// The lines posted to the account, with their item's type, price-change and can-be-free flags;
        /// a parent line has ParentID = ID.
        /// </summary>
        public DataTable GuestConsumeForCash(SoapHeader h, string HotelID, string AccID, int flag)
        {
            return Db.Select("select c.ID, c.ParentID, c.ItemID, c.Price, c.CName, c.DiscountAmount, c.Amount, c.FreeFlag, c.Qty,"
                + " i.ItemType, i.ChangPriceFlag, c.Spec, c.BillDate, c.FreeFlag as FreeType, i.FreeFlag as CanFree"
                + " from fConsume c left join bConsumeItem i on i.HotelID=c.HotelID and i.ItemID=c.ItemID"
                + " where c.HotelID=@p0 and c.AccID=@p1 order by c.ID", HotelID, AccID);
        }

        /// <summary>
        /// Posts one line to an open account at price × qty; a new parent line (parentID -1) becomes its own
        /// parent. False with Msg when the account is not open.
        /// </summary>
        public bool addConsumeItem(SoapHeader h, string HotelID, string areaCode, string userID, string AccID, string s1, string s2,
            string itemID, string itemName, long parentID, decimal qty, decimal price, string outlet, int freeFlag, int needSrv,
            int roomPart, string appGuest, string payNo, string artID, string s3, long inGroupID, string acctProduct,
            string ieAccID, string needs, string ppbID, ref string Msg)
        {
            if (Convert.ToInt32(Db.Scalar("select count(*) from fAccount where HotelID=@p0 and AccID=@p1 and Settled=0", HotelID, AccID)) == 0)
            {
                Msg = "帐户" + AccID + "不存在或已结帐！";
                return false;
            }
            Db.Execute("insert into fConsume (HotelID, AccID, ParentID, ItemID, CName, Qty, Price, Amount, DiscountAmount, FreeFlag,"
                + " Spec, BillDate, UserID, Outlet, PPBID) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 0, @p8, @p9, @p10, @p11, @p12, @p13);"
                + " update fConsume set ParentID=ID where ID=last_insert_rowid() and ParentID=-1",
                HotelID, AccID, parentID, itemID, itemName, qty, price, Math.Round(qty * price, 2), freeFlag, needs, DateTime.Now,
                userID, outlet, ppbID);
            return true;
        }
    }
}
