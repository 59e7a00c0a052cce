using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SysSetupModule;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The base-data edit dialogs, opened from their list screens: 新增, 修改 and 删除 as a user does them.
    /// </summary>
    public class SysSetupEditTests
    {
        [Fact]
        public void ConsumeTypeSet_adds_edits_and_deletes_a_type()
        {
            TestDb.Use();
            using (ConsumeTypeSet s = new ConsumeTypeSet())
                AddEditDelete(s, "txtCONSTYPE", "CONSTYPE", "01", f =>
                {
                    Set(f, "txtCONSTYPE", "01");
                    Set(f, "txtCName", "餐饮");
                    Set(f, "txtEName", "Food");
                }, "txtCName", "CName", "酒水");
        }

        [Fact]
        public void GroupSet_adds_edits_and_deletes_a_group()
        {
            TestDb.Use();
            using (GroupSet s = new GroupSet())
                AddEditDelete(s, "txtGroupID", "GroupID", "1", f =>
                {
                    Set(f, "txtGroupID", "1");
                    Set(f, "txtGroupName", "前台");
                    Set(f, "txtRemarks", "大堂");
                }, "txtGroupName", "GroupName", "收银");
        }

        [Fact]
        public void GroupSet_shows_the_parent_name_of_a_new_group()
        {
            TestDb.Use();
            using (GroupSet s = new GroupSet())
            {
                s.Show();
                Press(s, "新增", f => { Set(f, "txtGroupID", "1"); Set(f, "txtGroupName", "经理"); });
                // Group 2 names group 1 as its parent, so the list shows 经理 in pName.
                Press(s, "新增", f => { Set(f, "txtGroupID", "2"); Set(f, "txtGroupName", "前台"); Set(f, "txtGroupParentID", "1"); });
                DataRow r = Row(s, "GroupID", "2");
                Assert.Equal("1", r["GroupParentID"].ToString());
                Assert.Equal("经理", r["pName"].ToString());
            }
        }

        [Fact]
        public void bExchangeSet_adds_a_valid_currency_with_its_rate_edits_and_deletes_it()
        {
            TestDb.Use();
            using (bExchangeSet s = new bExchangeSet())
            {
                s.Show();
                bool validByDefault = false;
                Press(s, "新增", f =>
                {
                    // The check box is read before anything changes it, which shows the default of
                    // a new currency.
                    validByDefault = Ui.Find<CheckBox>(f, c => c.Name == "chkValidFlag").Checked;
                    Set(f, "txtCode", "USD");
                    Set(f, "txtSign", "$");
                    Set(f, "txtCName", "美元");
                    Set(f, "txtExchange", "6.8512");
                    Set(f, "txtSeqID", "2");
                });
                Assert.True(validByDefault);
                DataRow r = Row(s, "Code", "USD");
                // The four decimal places of 6.8512 are kept.
                Assert.Equal(6.8512m, Convert.ToDecimal(r["Exchange"]));
                Assert.True(Convert.ToBoolean(r["ValidFlag"]));
                Assert.Equal(2, Convert.ToInt32(r["SeqID"]));

                Select(s, "Code", "USD");
                Press(s, "修改", f => Ui.Find<CheckBox>(f, c => c.Name == "chkValidFlag").Checked = false);
                Assert.False(Convert.ToBoolean(Row(s, "Code", "USD")["ValidFlag"]));

                // HKD is added with no rate set, and the edit then gives it 0.88.
                AddEditDelete(s, "txtCode", "Code", "HKD", f =>
                {
                    Set(f, "txtCode", "HKD");
                    Set(f, "txtCName", "港币");
                }, "txtExchange", "Exchange", "0.88");
            }
        }

        [Fact]
        public void bOutletSet_adds_edits_and_deletes_an_outlet()
        {
            TestDb.Use();
            using (bOutletSet s = new bOutletSet())
                AddEditDelete(s, "txtCode", "Code", "01", f =>
                {
                    Set(f, "txtCode", "01");
                    Set(f, "txtCName", "中餐厅");
                    Set(f, "txtCategory", "餐饮");
                    Set(f, "txtFlag", "1");
                }, "txtDatawindow", "Datawindow", "d_bill");
        }

        [Fact]
        public void bSettleClassSet_adds_edits_and_deletes_a_class()
        {
            TestDb.Use();
            using (bSettleClassSet s = new bSettleClassSet())
                AddEditDelete(s, "txtClassID", "ClassID", "01", f =>
                {
                    Set(f, "txtClassID", "01");
                    Set(f, "txtCName", "现金");
                }, "txtInterfaceName", "InterfaceName", "CASH");
        }

        [Fact]
        public void An_empty_key_is_refused_and_nothing_is_written()
        {
            TestDb.Use();
            // Each case fills only a name and leaves the key empty. The refusal must be the only
            // message.
            var cases = new (Func<Form> open, string name, string message)[]
            {
                (() => new ConsumeTypeSet(), "txtCName", "请输入消费类型编码！"),
                (() => new GroupSet(), "txtGroupName", "请输入岗位ID！"),
                (() => new bExchangeSet(), "txtCName", "请输入货币代码！"),
                (() => new bOutletSet(), "txtCName", "请输入营业点编码！"),
                (() => new bSettleClassSet(), "txtCName", "请输入类别编号！"),
                (() => new BuildingSet(), "txtCName", "请输入楼栋编号！"),
                (() => new CashClassSet(), "txtCName", "班次号不能为空！"),
                (() => new ConsumeItemSet(), "txtCName", "请输入项目编码！"),
                (() => new bPayTypeSet(), "txtCName", "请输入付款类型！"),
            };
            foreach (var c in cases)
                using (Form s = c.open())
                {
                    s.Show();
                    Assert.Equal(new[] { c.message }, Press(s, "新增", f => Set(f, c.name, "名称")));
                    // Nothing reaches the list, so its bound DataTable stays empty.
                    Assert.Empty(((DataTable)Grid(s).DataSource).Rows);
                }
        }
    }
}
