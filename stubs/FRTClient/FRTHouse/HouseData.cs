// Stand-in for the FRT in-house service's data classes of the guest-message screen (see README). They are
// properties, not fields: Db maps them onto the table's columns.
namespace FRTClient.FRTHouse
{
    /// <summary>
    /// A guest message (fMessage). MsgID is null for a new one; SendDate is a DateTime or DBNull.
    /// </summary>
    public class cMessage
    {
        public int? MsgID { get; set; }
        public string HotelID { get; set; }
        public int AccID { get; set; }
        public string RmNo { get; set; }
        public string GstName { get; set; }
        public string Category { get; set; }
        public object SendDate { get; set; }
        public string SendMode { get; set; }
        public string Content { get; set; }
        public string Clerk { get; set; }
        public int Status { get; set; }
        public int Flag { get; set; }
        public string Lastopt { get; set; }
    }
}
