using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountModule;
using BaseTools.Controls;
using BaseTools.UI;
using SysLib;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 消费入账 (frmInConsume): items picked by tile or code, repriced, posted to an account and read back.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// A type with 可乐 (101, 5.00) and 啤酒 (102, 8.00, price may change), and an open account; returns its AccID.
        /// </summary>
        static string Setup()
        {
            TestDb.Use();
            TestDb.Exec("insert into bConsumeType (HotelID, CONSTYPE, CName) values (@p0, '01', '酒水')", SysVar.HotelID);
            TestDb.Exec("insert into bConsumeItem (HotelID, ItemID, CName, ConsTypeID, Price, ChangPriceFlag, FreeFlag, AutoFreeFlag, ManualRetail, ValidFlag)"
                + " values (@p0, '101', '可乐', '01', 5, 0, 0, 0, 1, 1), (@p0, '102', '啤酒', '01', 8, 1, 0, 0, 1, 1)", SysVar.HotelID);
            TestDb.Exec("insert into fAccount (HotelID, RMNo, GstName) values (@p0, '8101', '张三')", SysVar.HotelID);
            return "1";
        }

        static frmInConsume Open(string acc)
        {
            frmInConsume f = new frmInConsume(acc);
            f.Show();
            return f;
        }

        static void Press(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static void Tile(Form f, string itemID)
        {
            Ui.Find<ComFunBar>(f, b => b.RMNo == itemID).PerformClick();
        }

        /// <summary>
        /// Types the code on the on-screen keyboard (键盘 tab) into the search box and presses Ent.
        /// </summary>
        static void Scan(Form f, string code)
        {
            Ui.Find<TextBox>(f, t => t.Name == "txtSearch").Focus();
            Press(Ui.Find<MyTab>(f, t => t.DefTitle == "键盘"));
            foreach (char c in code + "\r")
                Press(Ui.Find<MyKey>(f, k => k.command == ((int)c).ToString()));
        }

        /// <summary>
        /// Each grid line as "name qty price amount posted".
        /// </summary>
        static string[] Lines(Form f)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => ((MyDGVCheckBoxCell)r.Cells["ItemName"]).DefCheckBoxText + " " + r.Cells["Qty"].Value
                + " " + Convert.ToDecimal(r.Cells["Price"].Value).ToString("f2") + " " + Convert.ToDecimal(r.Cells["Amount"].Value).ToString("f2")
                + " " + r.Cells["isSys"].Value).ToArray();
        }

        static void SelectLine(Form f, int index)
        {
            DataGridView g = Grid(f);
            g.CurrentCell = g.Rows[index].Cells["Qty"];
            g.Rows[index].Selected = true;
        }

        [Fact]
        public void Items_added_by_tile_and_by_code_are_posted_and_shown_posted_on_reopening()
        {
            string acc = Setup();
            using (frmInConsume f = Open(acc))
            {
                Assert.Equal("张三", Get(f, "lblGuestName"));
                Tile(f, "101");
                Tile(f, "101");
                Scan(f, "102");
                Assert.Equal(new[] { "可乐 2 5.00 10.00 False", "啤酒 1 8.00 8.00 False" }, Lines(f));
                Assert.Equal("18.00", Get(f, "txtAmount"));
                Assert.Empty(Ui.Run(() => Ui.Click(f, "确定")));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            using (frmInConsume f = Open(acc))
            {
                Assert.Equal(new[] { "可乐 2 5.00 10.00 True", "啤酒 1 8.00 8.00 True" }, Lines(f));
                Assert.Equal("18.00", Get(f, "txtAmount"));
            }
        }

        [Fact]
        public void Posting_to_an_account_that_is_not_open_shows_the_message_and_keeps_the_form()
        {
            Setup();
            using (frmInConsume f = Open("9"))
            {
                Tile(f, "101");
                Assert.Equal(new[] { "帐户9不存在或已结帐！" }, Ui.Run(() => Ui.Click(f, "确定")));
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
        }

        [Fact]
        public void Price_changes_only_on_items_that_allow_it()
        {
            using (frmInConsume f = Open(Setup()))
            {
                Tile(f, "102");
                Tile(f, "102");
                Ui.Run(() => Ui.Click(f, "定价"), dialog: d => d.BeginInvoke((Action)delegate
                {
                    Set(d, "txtPrice", "6.5");
                    Ui.Click(d, "确定");
                }));
                Assert.Equal(new[] { "啤酒 2 6.50 13.00 False" }, Lines(f));
                Assert.Equal("13.00", Get(f, "txtAmount"));

                Tile(f, "101");
                bool opened = false;
                Ui.Run(() => Ui.Click(f, "定价"), dialog: d => { opened = true; d.Close(); });
                Assert.False(opened);
            }
        }

        [Fact]
        public void A_scanned_code_adds_its_item_once_per_scan_and_an_unknown_code_adds_nothing()
        {
            string acc = Setup();
            TestDb.Exec("insert into bConsumeItem (HotelID, ItemID, CName, ConsTypeID, Price, ManualRetail, ValidFlag) values (@p0, 'C02', '咖啡', '01', 9, 1, 1)", SysVar.HotelID);
            using (frmInConsume f = Open(acc))
            {
                Scan(f, "999");
                Assert.Empty(Lines(f));
                Scan(f, "101");
                Scan(f, "101");
                Scan(f, "C02"); // the keys type "c02"
                Assert.Equal(new[] { "可乐 2 5.00 10.00 False", "咖啡 1 9.00 9.00 False" }, Lines(f));
                Assert.Equal("19.00", Get(f, "txtAmount"));
                Assert.Equal("", Get(f, "txtSearch"));
            }
        }

        [Fact]
        public void Cancelling_a_posted_line_adds_its_reversal_and_cancelling_that_restores_it()
        {
            string acc = Setup();
            using (frmInConsume f = Open(acc))
            {
                Tile(f, "101");
                Ui.Click(f, "确定");
            }
            using (frmInConsume f = Open(acc))
            {
                SelectLine(f, 0);
                Ui.Click(f, "取消");
                Assert.Equal(new[] { "可乐 1 5.00 5.00 True", "可乐 -1 5.00 -5.00 False" }, Lines(f));
                Assert.Equal("0.00", Get(f, "txtAmount"));
                Ui.Click(f, "取消");
                Assert.Equal(new[] { "可乐 1 5.00 5.00 True" }, Lines(f));
                Assert.Equal("5.00", Get(f, "txtAmount"));

                // The same item after a reversal is a new sale line, not a change to the reversal.
                SelectLine(f, 0);
                Ui.Click(f, "取消");
                Tile(f, "101");
                Assert.Equal(new[] { "可乐 1 5.00 5.00 True", "可乐 -1 5.00 -5.00 False", "可乐 1 5.00 5.00 False" }, Lines(f));
                Assert.Equal("5.00", Get(f, "txtAmount"));
            }
        }

        [Fact]
        public void Lines_accepted_before_a_refusal_are_not_sent_again()
        {
            string acc = Setup();
            // The account is settled right after the first line is posted, so the second is refused.
            TestDb.Exec("create trigger settle after insert on fConsume begin update fAccount set Settled=1; end");
            using (frmInConsume f = Open(acc))
            {
                Tile(f, "101");
                Tile(f, "102");
                Assert.Equal(new[] { "帐户1不存在或已结帐！" }, Ui.Run(() => Ui.Click(f, "确定")));
                Assert.Equal(new[] { "可乐 1 5.00 5.00 True", "啤酒 1 8.00 8.00 False" }, Lines(f));
                TestDb.Exec("drop trigger settle; update fAccount set Settled=0");
                Assert.Empty(Ui.Run(() => Ui.Click(f, "确定")));
                Assert.Equal(new[] { "101", "102" }, TestDb.Query("select ItemID from fConsume order by ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
        }
    }
}
