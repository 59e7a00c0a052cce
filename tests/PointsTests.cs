using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseTools.UI;
using Hotel;
using LANNEVEL.Member;
using LANNEVEL.PAcc;
using SysLib;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The points accounts (积分帐户) and the member dialogs of LANNEVEL on the member services of the stand-in.
    /// </summary>
    public class PointsTests
    {
        /// <summary>
        /// A member with a card and a points account in state (PAID = ProfileID = id).
        /// </summary>
        static void Account(int id, string name, string card, string state, double left = 0)
        {
            TestDb.Exec("insert into mPAcc (PAID, PAState, PAPointLeft) values (@p0, @p1, @p2)", id, state, left);
            TestDb.Exec("insert into mProfile (ProfileID, ProfileName, ProfilePAID) values (@p0, @p1, @p0)", id, name);
            TestDb.Exec("insert into cCard (CardCode, ProfileID) values (@p0, @p1)", card, id);
        }

        static void Points(int paid, double point, double used = 0)
        {
            TestDb.Exec("insert into mPTrans (PAID, OutletID, ItemCode, PTPoint, PTUsed, PTLeft, PTDate, PTValidDate, PTState)"
                + " values (@p0, 1, 'K1', @p1, @p2, @p1 - @p2, '2026-01-01', '2027-01-01', 'A')", paid, point, used);
        }

        static void Basics()
        {
            TestDb.Use();
            SysVar.sysinfo.UserID = "01";
            SysVar.sysinfo.WorkStation = "PC1";
            TestDb.Exec("insert into mOutlet (OutletID, OutletName) values (1, '中餐厅')");
            TestDb.Exec("insert into mItem (ItemCode, ItemName, ItemDebitCredit) values ('K1', '餐费', 'D')");
        }

        static void Tool(Form f, string name)
        {
            Ui.Find<ToolStrip>(f, t => true).Items[name].PerformClick();
        }

        [Fact]
        public void frmPAcc_from_the_main_window_lists_accounts_by_state_and_finds_one_by_card()
        {
            Basics();
            Account(1, "张三", "C001", "A");
            Account(2, "李四", "C002", "P");
            MainForm main = new MainForm();
            main.Show();
            Ui.Open(main, "积分帐户");
            frmPAcc s = Assert.IsType<frmPAcc>(main.MdiChildren.Single());
            Assert.Equal(new[] { "张三", "李四" }, Column(s, "ProfileName"));
            Assert.Equal("冻结", Row(s, "ProfileName", "李四")["StateName"]);

            TreeView tv = Ui.Find<TreeView>(s, t => true);
            tv.SelectedNode = tv.Nodes.Find("Frize", true)[0];
            Assert.Equal(new[] { "李四" }, Column(s, "ProfileName"));

            tv.SelectedNode = tv.Nodes.Find("ALL", true)[0];
            Ui.Find<ComboBox>(s, c => c.Name == "cmbSerch").SelectedIndex = 1;
            Set(s, "txtSerchBy", "001");
            Ui.Click(s, "查询");
            Assert.Equal(new[] { "C001" }, Column(s, "CardCode"));
            main.Close();
        }

        [Fact]
        public void frmPAcc_locates_the_account_of_a_swiped_card_or_says_it_is_not_listed()
        {
            Basics();
            Account(1, "张三", "C001", "A");
            Account(2, "李四", "C002", "A");
            TestDb.Exec("insert into cCard (CardCode, ProfileID) values ('C009', 9)");
            using (frmPAcc s = new frmPAcc())
            {
                s.Show();
                Func<string, System.Collections.Generic.List<string>> swipe = card =>
                {
                    Assert.True(ICCard.CardBaseClass.CreateMyCardDll("MH", new ICCard.CardData(card)).WriteCard().Sucess);
                    return Ui.Run(() => Tool(s, "btnSetPosition"), DialogResult.OK, d => d.BeginInvoke((Action)(() => Ui.Click(d, "读卡"))));
                };
                Assert.Empty(swipe("C002"));
                Assert.Equal("李四", ((DataRowView)Grid(s).SelectedRows.Cast<DataGridViewRow>().Single().DataBoundItem)["ProfileName"]);
                Assert.Equal(new[] { "当前列表找不到该卡对应的积分帐户！" }, swipe("C009"));
            }
        }

        [Fact]
        public void frmLookPAcc_shows_the_account()
        {
            Basics();
            Account(1, "张三", "C001", "C", 12.5);
            using (frmLookPAcc f = new frmLookPAcc(1))
            {
                Assert.Equal("张三", Get(f, "txtProfileName"));
                Assert.Equal("C001", Get(f, "txtCardCode"));
                Assert.Equal("无效", Get(f, "txtPAState"));
                Assert.Equal("12.5", Get(f, "txtPAPointLeft"));
            }
        }

        [Fact]
        public void frmPAccDet_adds_and_deletes_points_lines_and_totals_the_account()
        {
            Basics();
            Account(1, "张三", "C001", "A");
            Points(1, 30);
            using (frmPAccDet f = new frmPAccDet(1, 1))
            {
                f.Show();
                Edit(() => Ui.Click(f, "新增"), d =>
                {
                    Ui.Find<ComboBox>(d, c => c.Name == "cmbOutlet").SelectedValue = 1;
                    Ui.Find<ComboBox>(d, c => c.Name == "cmbItem").SelectedValue = "K1";
                    Set(d, "txtPTPoint", "50");
                });
                Assert.Equal(new[] { "积分明细有未保存的修改，请先确定保存后再查询！" }, Ui.Run(() => Ui.Click(f, "搜索")));
                Assert.Equal(new[] { "30", "50" }, Column(f, "PTPoint").Select(p => Convert.ToDouble(p).ToString()));
                Select(f, "PTPoint", "30");
                Assert.Equal(new[] { "确定要删除该积分吗？" }, Ui.Run(() => Ui.Click(f, "删除")));
                Ui.Click(f, "确定");
            }
            DataTable lines = TestDb.Query("select * from mPTrans");
            Assert.Equal("50", Convert.ToDouble(lines.Rows.Cast<DataRow>().Single()["PTPoint"]).ToString());
            Assert.Equal("餐费", TestDb.Query("select ItemName from mItem where ItemCode = '" + lines.Rows[0]["ItemCode"] + "'").Rows[0][0]);
            Assert.Equal(50.0, Convert.ToDouble(TestDb.Query("select PAPointLeft from mPAcc").Rows[0][0]));
        }

        [Fact]
        public void frmPAccDet_refuses_to_delete_used_points_and_to_save_a_frozen_account()
        {
            Basics();
            Account(1, "张三", "C001", "P");
            Points(1, 30, 10);
            using (frmPAccDet f = new frmPAccDet(1, 1))
            {
                f.Show();
                Select(f, "PTPoint", Column(f, "PTPoint")[0]);
                Assert.Equal(new[] { "积分已被全部或部分核销，不允许删除！" }, Ui.Run(() => Ui.Click(f, "删除")));
                Assert.Equal(new[] { "该积分帐户不是有效状态，禁止修改！" }, Ui.Run(() => Ui.Click(f, "确定")));
            }
        }

        [Fact]
        public void frmAward_exchanges_prizes_for_points_and_frmmAward_lists_the_exchange()
        {
            Basics();
            Account(1, "张三", "C001", "A", 100);
            Points(1, 100);
            TestDb.Exec("insert into mAwardItem (ItemID, ItemName, ItemPoint) values ('A1', '雨伞', 40)");
            Func<string, System.Collections.Generic.List<string>> exchange = qty =>
            {
                using (frmAward f = new frmAward(1, 1))
                {
                    f.Show();
                    ((DataTable)Grid(f).DataSource).Rows[0]["Qty"] = qty;
                    return Ui.Run(() => Ui.Click(f, "确定"));
                }
            };
            Assert.Equal(new[] { "兑换成功！" }, exchange("2"));
            Assert.Equal(new[] { "兑换失败-积分余额不足" }, exchange("1"));
            Assert.Equal(20.0, Convert.ToDouble(TestDb.Query("select PAPointLeft from mPAcc").Rows[0][0]));
            Assert.Equal(80.0, Convert.ToDouble(TestDb.Query("select PTUsed from mPTrans").Rows[0][0]));
            using (frmmAward f = new frmmAward(1))
                Assert.Equal(new[] { "雨伞" }, Column(f, "ItemName"));
        }

        [Fact]
        public void frmSAccDet_reverses_a_transaction_through_frmReson()
        {
            Basics();
            TestDb.Exec("insert into mSacc (SAID, SABalance) values (1, 100)");
            TestDb.Exec("insert into mSTrans (SAID, STType, STAmount, STOldBalance, STNewBalance, STDate) values (1, 1, 100, 0, 100, '2026-01-01')");
            using (frmSAccDet f = new frmSAccDet(1, "C001"))
            {
                f.Show();
                Select(f, "STTypeName", "充值");
                Assert.Equal(new[] { "冲减成功！" }, Edit(() => Ui.Click(f, "冲减"), d => Set(d, "txtReson", "误充")));
                Assert.Equal(new[] { "充值", "冲减充值" }, Column(f, "STTypeName"));
                Ui.Find<CheckBox>(f, c => c.Name == "chkMinus").Checked = true;
                Assert.Empty(Column(f, "STTypeName"));
            }
            Assert.Equal("1", TestDb.Query("select STVoid from mSTrans where STType = 1").Rows[0][0].ToString());
            Assert.Equal(0.0, Convert.ToDouble(TestDb.Query("select SABalance from mSacc").Rows[0][0]));
        }

        [Fact]
        public void frmGInv_saves_a_gift_item()
        {
            Basics();
            using (frmGInv f = new frmGInv(SysVar.TStat.Add, 7))
            {
                f.Show();
                Ui.Pick(Ui.Find<ComboBox>(f, c => c.Name == "txtOutletID"));
                Ui.Find<ComboBox>(f, c => c.Name == "txtItemCode").SelectedValue = "K1";
                Set(f, "txtGIName", "果盘");
                Set(f, "txtGIAmount", ".");
                Assert.Equal(new[] { "赠送数量不符合规则！" }, Ui.Run(() => Ui.Click(f, "确定")));
                Set(f, "txtGIAmount", "3");
                Set(f, "txtGICost", "20");
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(f, c => c.Name == "txtGIAmount"), new object[] { EventArgs.Empty });
                Assert.Equal(new[] { "增加成功！" }, Ui.Run(() => Ui.Click(f, "确定")));
            }
            DataRow r = TestDb.Query("select * from mGInv").Rows.Cast<DataRow>().Single();
            Assert.Equal("7|1|K1|果盘|3|3|01", string.Join("|", r["ProfileID"], r["OutletID"], r["ItemCode"], r["GIName"],
                Convert.ToDouble(r["GIAmount"]), Convert.ToDouble(r["GIBalance"]), r["GIInputer"]));

            // Editing a partly used gift keeps its balance when the quantity field is passed through.
            TestDb.Exec("update mGInv set GIBalance = 1");
            using (frmGInv f = new frmGInv(SysVar.TStat.Edit, TestDb.Query("select * from mGInv").Rows[0]))
            {
                f.Show();
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(f, c => c.Name == "txtGIAmount"), new object[] { EventArgs.Empty });
                Assert.Equal(new[] { "修改成功！" }, Ui.Run(() => Ui.Click(f, "确定")));
            }
            Assert.Equal(1, Convert.ToDouble(TestDb.Query("select GIBalance from mGInv").Rows[0][0]));
        }

        [Fact]
        public void frmGetCode_lists_the_member_outlets_and_items()
        {
            Basics();
            using (frmGetCode f = new frmGetCode("OutletID"))
            {
                f.Show();
                Assert.Equal(new[] { "1|中餐厅" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));
            }
            using (frmGetCode f = new frmGetCode("mItem"))
            {
                f.Show();
                Assert.Equal(new[] { "K1|餐费" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));
            }
        }

        [Fact]
        public void frmBillEdit_from_the_main_window_hands_back_the_bill_line()
        {
            Basics();
            TestDb.Exec("insert into uUser values ('0001', '01', '王五')");
            Program.LoadServerData();
            MainForm main = new MainForm();
            main.Show();
            Func<string, System.Collections.Generic.List<string>> bill = debit => Edit(() => Ui.Open(main, "帐单明细"), d =>
            {
                Ui.Find<ComboBox>(d, c => c.Name == "cmbItemCode").SelectedValue = "K1";
                Ui.Find<ComboBox>(d, c => c.Name == "cmbClerk").SelectedValue = "01";
                Set(d, "txtCTDebit", debit);
                Set(d, "txtRMNO", "8101");
            });
            Assert.Equal(new[] { "金额格式不正确！" }, bill("."));
            var shown = bill("88");
            Assert.StartsWith("餐费  借方:88  贷方:0  " + Environment.NewLine + "房号:8101", shown.Single());
            Assert.Contains("收银员:王五", shown.Single());
            main.Close();
        }
    }
}
