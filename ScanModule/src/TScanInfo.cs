namespace ScanModule
{
    /// <summary>
    /// 扫描得到的证件信息
    /// </summary>
    public class TScanInfo
    {
        public string GuestName { get; set; }
        public System.DateTime Birthday { get; set; }
        public string CardNo { get; set; }
        public string Nation { get; set; }
        public string Adress { get; set; }
        /// <summary>
        /// 1 男, 2 女
        /// </summary>
        public int Sex { get; set; }
        public CardType.TCard CardType { get; set; }
        public byte[] HeadImg { get; set; }
        public byte[] FullImg { get; set; }
    }
}
