// Stand-in for the member service's gift-item data classes (see README).
using System;

namespace FRTClient.WebGInv
{
    /// <summary>
    /// A member's gift item (mGInv). ProfileID is null on update: the member stays.
    /// </summary>
    public class mGInv
    {
        public int? GIID { get; set; }
        public int? ProfileID { get; set; }
        public int OutletID { get; set; }
        public string ItemCode { get; set; }
        public string GIName { get; set; }
        public double GIAmount { get; set; }
        public double GIBalance { get; set; }
        public string GIInputer { get; set; }
        public DateTime GIInputTime { get; set; }
        public DateTime GIValidFrom { get; set; }
        public DateTime GIValidTo { get; set; }
        public string GIRemarks { get; set; }
        public double GICost { get; set; }
        public string GIStation { get; set; }
    }
}
