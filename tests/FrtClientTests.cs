using System.Data;
using FRTClient.FRT;
using Hotel;
using SysLib;
using Xunit;

namespace Tests
{
    public class FrtClientTests
    {
        [Fact]
        public void Start_LoadsUsersHotelAndCodesFromTheStandIn()
        {
            TestDb.Use();
            TestDb.Exec("insert into uUser values ('0001','ADMIN','管理员'), ('0002','U2','李四')");
            TestDb.Exec("insert into bHotel values ('0001','一号店'), ('0002','二号店')");
            TestDb.Exec("insert into bCode values ('0001','Duty','01','经理'), ('0001','MsgCategory','M','留言'), ('0002','Duty','02','主管')");
            Program.LoadServerData();
            // Users of both hotels are loaded, but hotel rows and codes are only those of hotel
            // 0001.
            Assert.Equal(2, SysVar.HotelUser.Rows.Count);
            Assert.Equal("一号店", SysVar.HotelData.Rows[0]["CName"]);
            Assert.Equal(1, SysVar.HotelData.Rows.Count);
            DataTable duty = SysVar.sysinfo.CodeInfo[SysVar.CodeType.Duty];
            Assert.Equal(1, duty.Rows.Count);
            Assert.Equal("经理", duty.Rows[0]["CodeName"]);
        }

        [Fact]
        public void SelectCodeInfo_AppendsTheCallersWhere()
        {
            TestDb.Use();
            TestDb.Exec("insert into bCashClasses (HotelID, CLASSID, CName) values ('0001','1','早班'), ('0001','2','晚班'), ('0002','1','白班')");
            FRTClient.FRTSys.FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            // An empty condition returns the rows of every hotel, 3 here.
            Assert.Equal(3, soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bCashClasses", "ClassID,CName", "").Rows.Count);
            // The condition starts with " and " because it is appended to the service's own where
            // clause.
            DataTable dt = soap.SelectCodeInfo(FRTSysSoap.GetHeader(), "bCashClasses", "ClassID,CName", " and HotelID = '0002'");
            Assert.Equal("白班", dt.Rows[0]["CName"]);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("晚班", soap.GetFieldValue(FRTSysSoap.GetHeader(), "bCashClasses", "CName", " and HotelID = '0001' and CLASSID = '2'"));
            // A missing row gives "" rather than null.
            Assert.Equal("", soap.GetFieldValue(FRTSysSoap.GetHeader(), "bCashClasses", "CName", " and CLASSID = '9'"));
        }

        [Fact]
        public void StaticHelpers_ReadThisHotelsRows()
        {
            TestDb.Use();
            // The default is returned while sysPara has no row for the name.
            Assert.Equal("1", FRTSysSoap.GetParaValue("ConsumePrints", "1"));
            TestDb.Exec("insert into sysPara values ('0001','ConsumePrints','2'), ('0002','RoomType','A')");
            Assert.Equal("2", FRTSysSoap.GetParaValue("ConsumePrints", "1"));
            // A row of hotel 0002 is ignored, so the default "" comes back.
            Assert.Equal("", FRTSysSoap.GetParaValue("RoomType", ""));
            TestDb.Exec("insert into bConsumeType (HotelID, CONSTYPE, CName) values ('0001','01','酒水'), ('0002','02','香烟')");
            DataTable types = FRTSysSoap.SelectbConsumeType();
            Assert.Equal(1, types.Rows.Count);
            Assert.Equal("酒水", types.Rows[0]["Name"]);
            TestDb.Exec("insert into bPayType (HotelID, SettleID, CName) values ('0001','RMB','人民币')");
            TestDb.Exec("insert into bCashClasses (HotelID, CLASSID, CName) values ('0001','1','早班')");
            Assert.Equal("人民币", FRTSysSoap.GetPayTypeName("RMB"));
            Assert.Equal("早班", FRTSysSoap.GetClassName("1"));
            // 2.345 rounds to 2.35, half away from zero; banker's rounding would give 2.34.
            Assert.Equal(2.35m, FRTSysSoap.getRound(2.345m));
        }
    }
}
