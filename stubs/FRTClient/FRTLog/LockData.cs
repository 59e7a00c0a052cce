// Stand-in for the FRT log service's data classes of door-lock card making (see README).
using System;

namespace FRTClient.FRTLog
{
    /// <summary>
    /// A card log entry; Status 0 = 发卡.
    /// </summary>
    public class cCardLog
    {
        public string RMno { get; set; }
        public DateTime IDTime { get; set; }
        public int Status { get; set; }
        public string CardID { get; set; }
        public string Remarks { get; set; }
        public string Clerk { get; set; }
        public string Shift { get; set; }
        public DateTime ArrDate { get; set; }
        public DateTime DepDate { get; set; }
    }
}
