// Stand-in for the FRT system service's data classes of the base-data screens (see README). They are
// properties, not fields: ModelEx binds them by reflection, and Db maps them onto the table's columns.
namespace FRTClient.FRTSys
{
    /// <summary>
    /// A building of the hotel (bBuilding).
    /// </summary>
    public class bBuilding
    {
        public string HotelID { get; set; }
        public string BuildingID { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// A cashier shift (bCashClasses). LastError is no column.
    /// </summary>
    public class bCashClasses
    {
        public int? ID { get; set; }
        public string HotelID { get; set; }
        public string CLASSID { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public int Status { get; set; }
        public string LastError { get; set; }
    }

    /// <summary>
    /// A consumption type (bConsumeType).
    /// </summary>
    public class bConsumeType
    {
        public string HotelID { get; set; }
        public string CONSTYPE { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
    }

    /// <summary>
    /// A chargeable consumption item (bConsumeItem); the flags are 1/0.
    /// </summary>
    public class bConsumeItem
    {
        public string HotelID { get; set; }
        public string ItemID { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public string ConsTypeID { get; set; }
        public decimal Price { get; set; }
        public decimal MemPrice { get; set; }
        public decimal Cost { get; set; }
        public decimal BonusAmount { get; set; }
        public string BarCode { get; set; }
        public string PPBID { get; set; }
        public int PosID { get; set; }
        public string InvItemID { get; set; }
        public string ProItemID { get; set; }
        public string ItemPY { get; set; }
        public string UserID { get; set; }
        public int DiscountFlag { get; set; }
        public int ChangPriceFlag { get; set; }
        public int SeviceFlag { get; set; }
        public int FreeFlag { get; set; }
        public int AutoFreeFlag { get; set; }
        public int PackageFlag { get; set; }
        public int ManualRetail { get; set; }
        public int UnInCome { get; set; }
        public int UnPrerules { get; set; }
        public int ValidFlag { get; set; }
        public int BonusFlag { get; set; }
    }

    /// <summary>
    /// A job position (uGroup); GroupParentID names the position above it.
    /// </summary>
    public class uGroup
    {
        public string HotelID { get; set; }
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        public string GroupParentID { get; set; }
        public string EName { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// A currency and its rate against the account currency (bExchange).
    /// </summary>
    public class bExchange
    {
        public string HotelID { get; set; }
        public string Code { get; set; }
        public string Sign { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public decimal Exchange { get; set; }
        public int ValidFlag { get; set; }
        public int SeqID { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// An outlet, a point of sale (bOutlet).
    /// </summary>
    public class bOutlet
    {
        public string HotelID { get; set; }
        public string Code { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public string Category { get; set; }
        public string Connectstr { get; set; }
        public string Datawindow { get; set; }
        public string Flag { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// A payment method (bPayType): its settlement class and currency; the flags are 1/0.
    /// </summary>
    public class bPayType
    {
        public string HotelID { get; set; }
        public string SettleID { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public string ProItemID { get; set; }
        public string ClassID { get; set; }
        public string Currency { get; set; }
        public int PayTips { get; set; }
        public int UnIncome { get; set; }
        public int ValidFlag { get; set; }
    }

    /// <summary>
    /// A settlement class of the payment methods (bSettleClass).
    /// </summary>
    public class bSettleClass
    {
        public string HotelID { get; set; }
        public string ClassID { get; set; }
        public string CName { get; set; }
        public string EName { get; set; }
        public string InterfaceName { get; set; }
    }
}
