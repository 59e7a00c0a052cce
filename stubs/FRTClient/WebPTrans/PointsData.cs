// Stand-in for the member service's points-line data classes (see README).
using System;

namespace FRTClient.WebPTrans
{
    /// <summary>
    /// A points line of an account (mPTrans).
    /// </summary>
    public class mPTrans
    {
        public int PAID { get; set; }
        public int OutletID { get; set; }
        public string ItemCode { get; set; }
        public double PTPoint { get; set; }
        public DateTime PTDate { get; set; }
        public double PTUsed { get; set; }
        public double PTLeft { get; set; }
        public DateTime PTValidDate { get; set; }
        public string PTState { get; set; }
        public string PTRemarks { get; set; }
        public string PTInputer { get; set; }
        public string PTStation { get; set; }
    }
}
