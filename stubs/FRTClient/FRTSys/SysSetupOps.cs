// Stand-in for the FRT system service's operations of the base-data screens (see README): buildings,
// cashier shifts, consumption types and items, job positions, currencies, outlets, payment methods
// and their settlement classes, each on its table of the hotel.
using System;
using System.Data;

namespace FRTClient.FRTSys
{
    public partial class FRTSysSoapClient
    {
        // Each select names its rows after the table (a derived table where it joins or filters first),
        // so that the caller's fragment may name a column plain or as "<table>.<column>".

        #region 建筑 bBuilding

        /// <summary>
        /// The hotel's buildings; sWhere is "" or begins with " where ".
        /// </summary>
        public DataTable SelectBuilding(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from (select * from bBuilding where HotelID=@p0) bBuilding" + sWhere
                + " order by BuildingID", HotelID);
        }

        public bool InsertbBuilding(SoapHeader h, bBuilding item)
        {
            return Db.Insert("bBuilding", item);
        }

        /// <summary>
        /// Updates the building by HotelID and BuildingID.
        /// </summary>
        public bool UpdatebBuilding(SoapHeader h, bBuilding item)
        {
            return Db.Update("bBuilding", item, "HotelID", "BuildingID");
        }

        public bool DeletebBuilding(SoapHeader h, bBuilding item)
        {
            return Db.Delete("bBuilding", item, "HotelID", "BuildingID");
        }

        #endregion

        #region 班次 bCashClasses

        /// <summary>
        /// The hotel's cashier shifts; sWhere is "" or begins with " and ".
        /// </summary>
        public DataTable SelectbCashClasses(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from bCashClasses where HotelID=@p0" + sWhere + " order by ID", HotelID);
        }

        public bool InsertbCashClasses(SoapHeader h, bCashClasses item)
        {
            return Db.Insert("bCashClasses", item);
        }

        /// <summary>
        /// Updates the shift by HotelID and ID, so its CLASSID can change too.
        /// </summary>
        public bool UpdatebCashClasses(SoapHeader h, bCashClasses item)
        {
            return Db.Update("bCashClasses", item, "HotelID", "ID");
        }

        public bool DeletebCashClasses(SoapHeader h, bCashClasses item)
        {
            return Db.Delete("bCashClasses", item, "HotelID", "CLASSID");
        }

        #endregion

        #region 消费类型 bConsumeType

        /// <summary>
        /// The hotel's consumption types; sWhere is "" or begins with " and ".
        /// </summary>
        public DataTable SelectConsumeType(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from bConsumeType where HotelID=@p0" + sWhere + " order by ID", HotelID);
        }

        public bool InsertbConsumeType(SoapHeader h, bConsumeType item)
        {
            return Db.Insert("bConsumeType", item);
        }

        /// <summary>
        /// Updates the type by HotelID and CONSTYPE.
        /// </summary>
        public bool UpdatebConsumeType(SoapHeader h, bConsumeType item)
        {
            return Db.Update("bConsumeType", item, "HotelID", "CONSTYPE");
        }

        public bool DeletebConsumeType(SoapHeader h, bConsumeType item)
        {
            return Db.Delete("bConsumeType", item, "HotelID", "CONSTYPE");
        }

        #endregion

        #region 消费项目 bConsumeItem

        /// <summary>
        /// The hotel's consumption items with the name of their type (ConsTypeName); sWhere is "" or
        /// begins with " and ".
        /// </summary>
        public DataTable SelectbConsumeItem(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from (select i.*, t.CName as ConsTypeName from bConsumeItem i"
                + " left join bConsumeType t on t.HotelID=i.HotelID and t.CONSTYPE=i.ConsTypeID) bConsumeItem"
                + " where HotelID=@p0" + sWhere + " order by ItemID", HotelID);
        }

        public bool InsertbConsumeItem(SoapHeader h, bConsumeItem item)
        {
            return Db.Insert("bConsumeItem", item);
        }

        /// <summary>
        /// Updates the item by HotelID and ItemID; the UserID stored at insert stays.
        /// </summary>
        public bool UpdatebConsumeItem(SoapHeader h, bConsumeItem item)
        {
            return Db.Update("bConsumeItem", item, "HotelID", "ItemID");
        }

        public bool DeletebConsumeItem(SoapHeader h, bConsumeItem item)
        {
            return Db.Delete("bConsumeItem", item, "HotelID", "ItemID");
        }

        #endregion

        #region 工作岗位 uGroup

        /// <summary>
        /// The hotel's job positions with the name of the position above (pName); sWhere is "" or
        /// begins with " where ".
        /// </summary>
        public DataTable SelectuGroup(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from (select g.*, p.GroupName as pName from uGroup g"
                + " left join uGroup p on p.HotelID=g.HotelID and p.GroupID=g.GroupParentID where g.HotelID=@p0) uGroup"
                + sWhere + " order by GroupID", HotelID);
        }

        public bool InsertuGroup(SoapHeader h, uGroup item)
        {
            return Db.Insert("uGroup", item);
        }

        /// <summary>
        /// Updates the position by HotelID and GroupID.
        /// </summary>
        public bool UpdateuGroup(SoapHeader h, uGroup item)
        {
            return Db.Update("uGroup", item, "HotelID", "GroupID");
        }

        public bool DeleteuGroup(SoapHeader h, uGroup item)
        {
            return Db.Delete("uGroup", item, "HotelID", "GroupID");
        }

        #endregion

        #region 汇率 bExchange

        /// <summary>
        /// The hotel's currencies; sWhere is "" or begins with " and ".
        /// </summary>
        public DataTable SelectbExchange(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from bExchange where HotelID=@p0" + sWhere + " order by SeqID, Code", HotelID);
        }

        /// <summary>
        /// The hotel's currencies for a list: Code, CName, Sign.
        /// </summary>
        public DataTable SelectExchange(SoapHeader h, string HotelID)
        {
            return Db.Select("select Code, CName, Sign from bExchange where HotelID=@p0 order by SeqID, Code", HotelID);
        }

        public bool InsertbExchange(SoapHeader h, bExchange item)
        {
            return Db.Insert("bExchange", item);
        }

        /// <summary>
        /// Updates the currency by HotelID and Code.
        /// </summary>
        public bool UpdatebExchange(SoapHeader h, bExchange item)
        {
            return Db.Update("bExchange", item, "HotelID", "Code");
        }

        public bool DeletebExchange(SoapHeader h, string HotelID, string Code)
        {
            return Db.Execute("delete from bExchange where HotelID=@p0 and Code=@p1", HotelID, Code) > 0;
        }

        #endregion

        #region 营业点 bOutlet

        /// <summary>
        /// The hotel's outlets; sWhere is "" or begins with " where ".
        /// </summary>
        public DataTable dtGetOutle(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from (select * from bOutlet where HotelID=@p0) bOutlet" + sWhere
                + " order by Code", HotelID);
        }

        public bool InsertbOutlet(SoapHeader h, bOutlet item)
        {
            return Db.Insert("bOutlet", item);
        }

        /// <summary>
        /// Updates the outlet by HotelID and Code.
        /// </summary>
        public bool UpdatebOutlet(SoapHeader h, bOutlet item)
        {
            return Db.Update("bOutlet", item, "HotelID", "Code");
        }

        public bool DeletebOutlet(SoapHeader h, bOutlet item)
        {
            return Db.Delete("bOutlet", item, "HotelID", "Code");
        }

        #endregion

        #region 付款方式 bPayType

        /// <summary>
        /// The hotel's payment methods with the name of their settlement class (ClassName) and of their
        /// currency (SignName); sWhere is "" or begins with " and ".
        /// </summary>
        public DataTable SelectPayType(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from (select p.*, c.CName as ClassName, e.CName as SignName from bPayType p"
                + " left join bSettleClass c on c.HotelID=p.HotelID and c.ClassID=p.ClassID"
                + " left join bExchange e on e.HotelID=p.HotelID and e.Code=p.Currency) bPayType"
                + " where HotelID=@p0" + sWhere + " order by SettleID", HotelID);
        }

        public bool InsertbPayType(SoapHeader h, bPayType item)
        {
            return Db.Insert("bPayType", item);
        }

        /// <summary>
        /// Updates the payment method by HotelID and SettleID.
        /// </summary>
        public bool UpdatebPayType(SoapHeader h, bPayType item)
        {
            return Db.Update("bPayType", item, "HotelID", "SettleID");
        }

        public bool DeletebPayType(SoapHeader h, bPayType item)
        {
            return Db.Delete("bPayType", item, "HotelID", "SettleID");
        }

        #endregion

        #region 付款类别 bSettleClass

        /// <summary>
        /// The hotel's settlement classes; sWhere is "" or begins with " and ".
        /// </summary>
        public DataTable SelectSettleClass(SoapHeader h, string HotelID, string sWhere)
        {
            return Db.Select("select * from bSettleClass where HotelID=@p0" + sWhere + " order by ClassID", HotelID);
        }

        /// <summary>
        /// The hotel's settlement classes for a list: ClassID, CName.
        /// </summary>
        public DataTable SelectbSettleClass(SoapHeader h, string HotelID)
        {
            return Db.Select("select ClassID, CName from bSettleClass where HotelID=@p0 order by ClassID", HotelID);
        }

        public bool InsertbSettleClass(SoapHeader h, bSettleClass item)
        {
            return Db.Insert("bSettleClass", item);
        }

        /// <summary>
        /// Updates the settlement class by HotelID and ClassID.
        /// </summary>
        public bool UpdatebSettleClass(SoapHeader h, bSettleClass item)
        {
            return Db.Update("bSettleClass", item, "HotelID", "ClassID");
        }

        public bool DeletebSettleClass(SoapHeader h, bSettleClass item)
        {
            return Db.Delete("bSettleClass", item, "HotelID", "ClassID");
        }

        #endregion
    }
}
