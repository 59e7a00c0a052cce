// Stand-in for the member service's stored-value transaction data classes (see README).
using System;

namespace FRTClient.WebStrans
{
    /// <summary>
    /// A stored-value transaction (mSTrans): STType 1 充值, 2 消费, 3 取款, negative its reversal.
    /// </summary>
    public class mSTrans
    {
        public int SAID { get; set; }
        public string CardID { get; set; }
        public int STType { get; set; }
        public double STAmount { get; set; }
        public string STOutlet { get; set; }
        public double STOldBalance { get; set; }
        public double STNewBalance { get; set; }
        public string STPay { get; set; }
        public string STRefNo { get; set; }
        public string STInputer { get; set; }
        public DateTime STTime { get; set; }
        public DateTime STDate { get; set; }
        public string STStation { get; set; }
        public string STRemarks { get; set; }
    }
}
