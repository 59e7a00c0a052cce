using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Utils;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ParamUtil_ConvertsNullEmptyAndText()
        {
            Assert.Equal(0, ((object)null).ToInt());
            Assert.Equal(0, "".ToInt());
            Assert.Equal(12, "12".ToInt());
            Assert.Equal("", DBNull.Value.ToStr());
            Assert.True("1".ToBool());
            Assert.False("0".ToBool());
            Assert.True("True".ToBool());
            Assert.Equal(DateTime.MinValue, "abc".ToDateTime());
            Assert.Equal(new DateTime(2024, 5, 6, 10, 30, 0), "2024-05-06 10:30".ToDateTime());
            Assert.Equal(3.5m, ParamUtil.ToDecimal("3.5"));
            Assert.Equal("AB", new byte[] { 65, 66 }.byteTostring());
        }

        [Fact]
        public void CommUtil_CopiesOnlyRowsOfTheFilter()
        {
            DataTable users = new DataTable();
            users.Columns.Add("HotelID");
            users.Columns.Add("UserID");
            users.Rows.Add("0001", "A");
            users.Rows.Add("0002", "B");
            users.Rows.Add("0001", "C");
            DataTable dt = CommUtil.CopyToDataTable(users, "HotelID = '0001'");
            Assert.Equal(new[] { "A", "C" }, new[] { dt.Rows[0]["UserID"], dt.Rows[1]["UserID"] });
            Assert.Equal(3, users.Rows.Count);
            Assert.Equal("O''Hara", CommUtil.ReplaceStr("O'Hara"));
            Assert.True(CommUtil.IsNumber("12.5"));
            Assert.False(CommUtil.IsNumber("12a"));
        }

        [Fact]
        public void IniHelper_WritesAndReadsBack()
        {
            string path = Path.GetTempFileName();
            File.Delete(path);
            IniHelper ini = new IniHelper(path);
            Assert.False(ini.ExistINIFile());
            Assert.Equal("COM1", ini.ReadValue(section: "FRT", key: "PortName", NoConfigValue: "COM1"));
            ini.WriteValue("FRT", "PortName", "COM3");
            ini.WriteValue("Lock", "Port", "2");
            ini.WriteValue("FRT", "PortName", "COM4");
            ini.WriteValue("FRT", "BaudRate", "9600");
            IniHelper again = new IniHelper(path);
            Assert.True(again.ExistINIFile());
            Assert.Equal("COM4", again.ReadValue("FRT", "PortName"));
            Assert.Equal("9600", again.ReadValue("frt", "baudrate"));
            Assert.Equal("2", again.ReadValue("Lock", "Port"));
            Assert.Equal("", again.ReadValue("Lock", "PortName"));
            File.Delete(path);
        }

        [Fact]
        public void ChineseCode_GivesPinyinInitials()
        {
            Assert.Equal("JDKF", new ChineseCode("酒店客房").EnTxt);
            Assert.Equal("A1CS", new ChineseCode("a1茶水").EnTxt);
        }

        [Fact]
        public void StringUtil_ListsAndBuildsInLists()
        {
            Assert.Equal(3, StringUtil.Cnts("a,b,c", ","));
            Assert.Equal("b", StringUtil.Subs("a,b,c", ",", 2));
            Assert.Equal("('a''b', 'c')", StringUtil.pingSQL(new List<string> { "a'b", "c" }, "string"));
            Assert.Equal("(1, 2)", StringUtil.pingSQL(new List<int> { 1, 2 }, "int"));
        }

        [Fact]
        public void Des_RoundTripsAndTheTwoCopiesFailDifferently()
        {
            string secret = Utils.DES.DESEncrypt("酒店123");
            Assert.NotEqual("酒店123", secret);
            Assert.Equal("酒店123", Utils.DES.DESDecrypt(secret));
            Assert.Equal("房间", Zennoren.AutoUpdate.DES.DESDecrypt(Zennoren.AutoUpdate.DES.DESEncrypt("房间")));
            Assert.Equal("", Utils.DES.DESDecrypt("not base64"));
            Assert.ThrowsAny<Exception>(() => Zennoren.AutoUpdate.DES.DESDecrypt("not base64"));
        }

        [Fact]
        public void ExcelExport_SavingToAFileShowsAFailure()
        {
            // No spreadsheet application is installed here, so the save fails and says so.
            List<string> shown = Ui.Run(() => new ExcelExport().DictionaryToExcel2(Path.Combine(Path.GetTempPath(), "rpt.xls"),
                new Dictionary<int, List<string>>(), new List<string> { "房号" }, 1, ""));
            Assert.StartsWith("Error: ", Assert.Single(shown));
        }

        [Fact]
        public void JsonHelper_TableAndObjectRoundTrip()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ItemID");
            dt.Rows.Add("A01");
            Assert.Contains("A01", JsonHelper.DataTableToJson(dt));
            Dictionary<string, object> o = JsonHelper.JsonToObject<Dictionary<string, object>>(JsonHelper.ObjectToJson(new { Name = "张三", Qty = 2 }));
            Assert.Equal("张三", o["Name"]);
            Assert.Equal(2, o["Qty"]);
        }
    }
}
