using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseTools.UI;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;
using SysSetupModule;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The list screens with their first-commit dialogs and the two written since (CashClassSet, ConsumeItemSet):
    /// 新增, 修改, quick search and 删除 as a user does them.
    /// </summary>
    public class SysSetupListTests
    {
        [Fact]
        public void BuildingSet_adds_edits_finds_and_deletes_a_building()
        {
            TestDb.Use();
            using (BuildingSet s = new BuildingSet())
            {
                AddEditDelete(s, "txtBuilding", "BuildingID", "B1", f =>
                {
                    Set(f, "txtBuilding", "B1");
                    Set(f, "txtCName", "一号楼");
                }, "txtRemarks", "Remarks", "东侧");
                Press(s, "新增", f => { Set(f, "txtBuilding", "B2"); Set(f, "txtCName", "二号楼"); });
                Press(s, "新增", f => { Set(f, "txtBuilding", "B3"); Set(f, "txtCName", "O'Neil楼"); });
                Search(s, 1, "O'Neil楼");
                Assert.Equal(new[] { "B3" }, Column(s, "BuildingID"));
                Search(s, 0, "B2");
                Assert.Equal(new[] { "B2" }, Column(s, "BuildingID"));
            }
        }

        [Fact]
        public void bPayTypeSet_adds_a_payment_type_with_its_class_and_currency()
        {
            TestDb.Use();
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            soap.InsertbSettleClass(FRTSysSoap.GetHeader(), new bSettleClass { HotelID = SysVar.HotelID, ClassID = "1", CName = "现金类" });
            soap.InsertbExchange(FRTSysSoap.GetHeader(), new bExchange { HotelID = SysVar.HotelID, Code = "RMB", CName = "人民币" });
            using (bPayTypeSet s = new bPayTypeSet())
            {
                s.Show();
                Press(s, "新增", f =>
                {
                    Set(f, "txtSettleID", "01");
                    Set(f, "txtCName", "现金");
                    Ui.Find<BaseTools.Controls.BtnTextBox>(f, c => c.Name == "cmbClassID").SelectValue = "1";
                    Ui.Find<BaseTools.Controls.BtnTextBox>(f, c => c.Name == "cmbCurrency").SelectValue = "RMB";
                });
                DataRow r = Row(s, "SettleID", "01");
                Assert.Equal("现金类", r["ClassName"]);
                Assert.Equal("人民币", r["SignName"]);
                Select(s, "SettleID", "01");
                string loaded = null;
                Press(s, "修改", f => loaded = Ui.Find<BaseTools.Controls.BtnTextBox>(f, c => c.Name == "cmbCurrency").SelectValue);
                Assert.Equal("RMB", loaded);
                AddEditDelete(s, "txtSettleID", "SettleID", "02", f =>
                {
                    Set(f, "txtSettleID", "02");
                    Set(f, "txtCName", "支票");
                }, "txtEName", "EName", "Cheque");
            }
        }

        [Fact]
        public void CashClassSet_adds_edits_finds_and_deletes_a_shift()
        {
            TestDb.Use();
            using (CashClassSet s = new CashClassSet())
            {
                s.Show();
                Assert.Equal("班次设置", s.Text);
                Assert.Equal(new[] { "新增成功！" }, Edit(() => Ui.Click(s, "新增"), f =>
                {
                    Set(f, "txtCLASSID", "1");
                    Set(f, "txtCName", "早班");
                    Set(f, "txtEName", "Morning");
                    Ui.Find<CheckBox>(f, c => c.Name == "cHkStatus").Checked = true;
                }));
                DataRow r = Row(s, "CLASSID", "1");
                Assert.Equal("早班", r["CName"].ToString());
                Assert.True(Convert.ToBoolean(r["Status"]));
                Assert.Equal("1", Base<Label>(s, "lbNum").Text);

                Select(s, "CLASSID", "1");
                string loaded = null;
                Assert.Equal(new[] { "修改成功！" }, Edit(() => Ui.Click(s, "修改"), f =>
                {
                    loaded = Ui.Find<Control>(f, c => c.Name == "txtCName").Text;
                    Set(f, "txtCName", "中班");
                }));
                Assert.Equal("早班", loaded);
                Assert.Equal("中班", Row(s, "CLASSID", "1")["CName"].ToString());
                // The shift number can change too, as the record is found by its ID.
                Select(s, "CLASSID", "1");
                Assert.Equal(new[] { "修改成功！" }, Edit(() => Ui.Click(s, "修改"), f => Set(f, "txtCLASSID", "3")));
                Select(s, "CLASSID", "3");
                Assert.Equal(new[] { "修改成功！" }, Edit(() => Ui.Click(s, "修改"), f => Set(f, "txtCLASSID", "1")));

                FRTSysSoap.GetSoap(SysVar.FRTIP).InsertbCashClasses(FRTSysSoap.GetHeader(),
                    new bCashClasses { HotelID = SysVar.HotelID, CLASSID = "2", CName = "夜班", Status = 1 });
                Search(s, 0, "2");
                Assert.Equal(new[] { "2" }, Column(s, "CLASSID"));
                Search(s, 1, "中班");
                Assert.Equal(new[] { "1" }, Column(s, "CLASSID"));
                Assert.Equal("1", Base<Label>(s, "lbNum").Text);

                Select(s, "CLASSID", "1");
                Assert.Equal(new[] { "是否确定要删除信息?", "删除成功！" }, Ui.Run(() => Ui.Click(s, "删除")));
                Search(s, 0, "");
                Assert.Equal(new[] { "2" }, Column(s, "CLASSID"));
                Assert.Equal("1", Base<Label>(s, "lbNum").Text);
            }
        }

        [Fact]
        public void ConsumeItemSet_adds_edits_finds_and_deletes_an_item()
        {
            TestDb.Use();
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            soap.InsertbConsumeType(FRTSysSoap.GetHeader(), new bConsumeType { HotelID = SysVar.HotelID, CONSTYPE = "01", CName = "餐饮" });
            using (ConsumeItemSet s = new ConsumeItemSet())
            {
                s.Show();
                Assert.Equal("消费项目", s.Text);
                Assert.Equal(new[] { "新增成功！" }, Edit(() => Ui.Click(s, "新增"), f =>
                {
                    Set(f, "txtItemID", "A01");
                    Set(f, "txtCName", "早餐");
                    Ui.Find<cmbCode>(f, c => c.Name == "cmbConsTypeID").SelectValue = "01";
                    Set(f, "txtPrice", "38.00");
                    Set(f, "txtPosID", "5");
                    Ui.Find<CheckBox>(f, c => c.Name == "chkValidFlag").Checked = true;
                }));
                DataRow r = Row(s, "ItemID", "A01");
                Assert.Equal("餐饮", r["ConsTypeName"].ToString());
                Assert.Equal(38m, Convert.ToDecimal(r["Price"]));
                Assert.True(Convert.ToBoolean(r["ValidFlag"]));
                Assert.Equal("1", Base<Label>(s, "lbNum").Text);

                // 修改 by a double click on the row: the dialog shows the row, and the change is saved.
                Select(s, "ItemID", "A01");
                string type = null, pos = null;
                Assert.Equal(new[] { "修改成功！" }, Edit(() => typeof(DataGridView)
                    .GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Grid(s), new object[] { new DataGridViewCellEventArgs(0, 0) }), f =>
                {
                    type = Ui.Find<cmbCode>(f, c => c.Name == "cmbConsTypeID").SelectValue;
                    pos = Ui.Find<Control>(f, c => c.Name == "txtPosID").Text;
                    Set(f, "txtPrice", "42.00");
                }));
                Assert.Equal("01", type);
                Assert.Equal("5", pos);
                Assert.Equal(42m, Convert.ToDecimal(Row(s, "ItemID", "A01")["Price"]));

                soap.InsertbConsumeItem(FRTSysSoap.GetHeader(), new bConsumeItem { HotelID = SysVar.HotelID, ItemID = "A02", CName = "午餐", ConsTypeID = "01" });
                Search(s, 0, "A02");
                Assert.Equal(new[] { "A02" }, Column(s, "ItemID"));
                Search(s, 1, "早餐");
                Assert.Equal(new[] { "A01" }, Column(s, "ItemID"));
                Assert.Equal("1", Base<Label>(s, "lbNum").Text);

                Select(s, "ItemID", "A01");
                Assert.Equal(new[] { "是否确定要删除信息?", "删除成功！" }, Ui.Run(() => Ui.Click(s, "删除")));
                Search(s, 0, "");
                Assert.Equal(new[] { "A02" }, Column(s, "ItemID"));
                Assert.Equal("1", Base<Label>(s, "lbNum").Text);
            }
        }
    }
}
