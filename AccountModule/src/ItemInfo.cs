using System;

namespace AccountModule
{
    /// <summary>
    /// 消费明细行:frmInConsume表格中的一行
    /// </summary>
    public class ItemInfo
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string ItemID { get; set; }
        public string CName { get; set; }
        public decimal Price { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal Amount { get; set; }
        public bool FreeFlag { get; set; }
        public int Qty { get; set; }
        public int ItemType { get; set; }
        public bool ChangPriceFlag { get; set; }
        /// <summary>
        /// 规格(要求)
        /// </summary>
        public string Spec { get; set; }
        public DateTime BillDate { get; set; }
        public int FreeType { get; set; }
        public bool AutoFreeFlag { get; set; }
        public bool CanFree { get; set; }
        public bool IsParent { get; set; }
        /// <summary>
        /// 已入账
        /// </summary>
        public bool IsSys { get; set; }
        /// <summary>
        /// 技师号
        /// </summary>
        public string ArtID { get; set; }
        public string ClockType { get; set; }
        public string PPBID { get; set; }
        /// <summary>
        /// 冲减的明细ID
        /// </summary>
        public int MinusID { get; set; }
        public string ParentItem { get; set; }
        public string ParentItemName { get; set; }
    }
}
