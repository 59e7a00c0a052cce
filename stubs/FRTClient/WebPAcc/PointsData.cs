// Stand-in for the member service's points-account data classes (see README).
using System;

namespace FRTClient.WebPAcc
{
    /// <summary>
    /// A prize exchange (mAward).
    /// </summary>
    public class mAward
    {
        public int PAID { get; set; }
        public int ProfileID { get; set; }
        public string ItemID { get; set; }
        public double AWQty { get; set; }
        public double AWPoint { get; set; }
        public DateTime AWTime { get; set; }
        public string AWInputer { get; set; }
        public string AWStation { get; set; }
    }
}
