using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hotel;
using LANNEVEL.SAcc;
using SysLib;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The stored-value accounts (储值帐户) of LANNEVEL and their dialogs on the member services of the stand-in.
    /// </summary>
    public class SAccTests
    {
        /// <summary>
        /// A member with a card and a stored-value account (SAID = ProfileID = id).
        /// </summary>
        static void Account(int id, string name, string card, double balance, string cls = null)
        {
            // The account, the profile and the card all share the same id, so SAID = ProfileID =
            // id throughout. A null cls is stored as an empty class.
            TestDb.Exec("insert into mSacc (SAID, SABalance, SAValidDate) values (@p0, @p1, '2027-01-01')", id, balance);
            TestDb.Exec("insert into mProfile (ProfileID, ProfileName, ProfileSAID, ProfileClass) values (@p0, @p1, @p0, @p2)", id, name, cls ?? "");
            TestDb.Exec("insert into cCard (CardCode, ProfileID, SAID) values (@p0, @p1, @p1)", card, id);
        }

        /// <summary>
        /// Builds a screen over two accounts. Account 1 (C001) starts at balance 0 with no class.
        /// Account 2 (C002) starts at 80 with class V1. Outlet 1 and pay code 01 are also seeded.
        /// </summary>
        static frmSacc Open()
        {
            TestDb.Use();
            SysVar.sysinfo.UserID = "01";
            SysVar.sysinfo.WorkStation = "PC1";
            TestDb.Exec("insert into mOutlet (OutletID, OutletName) values (1, '中餐厅')");
            TestDb.Exec("insert into mCode (CodeType, CodeCode, CodeName) values ('stpay', '01', '现金')");
            Account(1, "张三", "C001", 0);
            Account(2, "李四", "C002", 80, "V1");
            TestDb.Exec("insert into bCode values ('0001', 'Duty', 'D1', '经理')");
            Program.LoadServerData();
            frmSacc s = new frmSacc();
            s.Show();
            return s;
        }

        /// <summary>
        /// Always selects account 1 first. With no fill, the button is only clicked and its
        /// messages are returned. With a fill, the dialog the button opens is filled and saved
        /// through Edit.
        /// </summary>
        static List<string> Tool(frmSacc s, string button, Action<Form> fill = null)
        {
            Select(s, "SAID", "1");
            return fill == null ? Ui.Run(() => Ui.Find<ToolStrip>(s, t => true).Items[button].PerformClick())
                : Edit(() => Ui.Find<ToolStrip>(s, t => true).Items[button].PerformClick(), fill);
        }

        [Fact]
        public void frmSacc_from_the_main_window_recharges_consumes_and_withdraws()
        {
            Open().Close();
            MainForm main = new MainForm();
            main.Show();
            Ui.Open(main, "储值帐户");
            frmSacc s = Assert.IsType<frmSacc>(main.MdiChildren.Single());
            // Account 1 goes 0 + 100 - 30 - 20 = 50, which the balance check in the grid confirms.
            Assert.Equal(new[] { "充值成功！" }, Tool(s, "btnDeposit", d => Set(d, "txtAmount", "100")));
            Assert.Equal(new[] { "消费成功！" }, Tool(s, "btnConsunm", d => Set(d, "txtAmount", "30")));
            Assert.Equal(new[] { "取款成功！" }, Tool(s, "btnwithdrawl", d => Set(d, "txtAmount", "20")));
            Assert.Equal(50.0, Convert.ToDouble(Row(s, "SAID", "1")["SABalance"]));
            List<string> types = null;
            // The detail dialog is modal, so it is read and closed from a BeginInvoke that runs
            // once its message loop is up.
            Ui.Run(() => Tool(s, "btnSAccDet"), DialogResult.OK, f => f.BeginInvoke((Action)delegate { types = Column(f, "STTypeName"); f.Close(); }));
            Assert.Equal(new[] { "充值", "消费", "取款" }, types);
            // Leaves a fifth-step balance of 50 + 5 = 55, which is the transaction the reprint
            // shows.
            Tool(s, "btnDeposit", d => Set(d, "txtAmount", "5"));
            string receipt = null;
            bool inside = false;
            Ui.Run(() => Tool(s, "btnRePrint"), DialogResult.OK, f => f.BeginInvoke((Action)delegate
            {
                receipt = Ui.Find<TextBox>(Ui.Find<FastReport.Preview.PreviewControl>(f, p => true), t => true).Text;
                // The exit button must lie fully inside the dialog's client width.
                inside = Ui.Find<ButtonBase>(f, b => b.Text == "退出(&Q)").Right <= f.ClientSize.Width;
                Ui.Click(f, "退出");
            }));
            Assert.True(inside);
            // The receipt lines are trimmed and joined with "|", so layout padding does not affect
            // the match.
            Assert.Contains("会员:张三|储值账号:1|充值金额:5|余额:55", string.Join("|", receipt.Split('\n').Select(l => l.Trim())));
            // Each row reads type|amount|old|new|pay|outlet. Type 1 is a deposit, 2 a consume and
            // 3 a withdrawal. Here only deposits carry pay code 01, and only the consume carries
            // the outlet name.
            Assert.Equal(new[] { "1|100|0|100|01|", "2|30|100|70||中餐厅", "3|20|70|50||", "1|5|50|55|01|" }, TestDb.Query("select * from mSTrans order by STID").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r["STType"], Convert.ToDouble(r["STAmount"]), Convert.ToDouble(r["STOldBalance"]),
                    Convert.ToDouble(r["STNewBalance"]), r["STPay"], r["STOutlet"])));
            main.Close();
        }

        [Fact]
        public void frmSacc_freezing_stops_a_consume_and_no_account_goes_below_its_minimum()
        {
            frmSacc s = Open();
            // Freezing asks for confirmation before it reports success.
            Assert.Equal(new[] { "确定要冻结该储值帐户吗？", "冻结成功！" }, Tool(s, "btnFrizes"));
            Assert.Equal("冻结", Row(s, "SAID", "1")["SAStateName"]);
            Assert.Equal(new[] { "消费失败-该储值帐户不是有效状态" }, Tool(s, "btnConsunm", d => Set(d, "txtAmount", "10")));
            Assert.Equal(new[] { "确定要解冻该储值帐户吗？", "解冻成功！" }, Tool(s, "btnUnFrize"));
            // Account 1 is back to balance 0 after unfreezing, so withdrawing 10 is refused.
            Assert.Equal(new[] { "取款失败-储值余额不足" }, Tool(s, "btnwithdrawl", d => Set(d, "txtAmount", "10")));
            // A zero amount gets its own message rather than the balance message.
            Assert.Equal(new[] { "取款金额必须大于0！" }, Tool(s, "btnwithdrawl", d => Set(d, "txtAmount", "0")));
            // Neither the refused operations nor freeze and unfreeze write a transaction row.
            Assert.Equal(0, TestDb.Query("select * from mSTrans").Rows.Count);
            s.Close();
        }

        [Fact]
        public void frmSacc_changes_the_validity_date_and_the_holder_data()
        {
            frmSacc s = Open();
            Assert.Equal(new[] { "修改成功！" }, Tool(s, "btnChangeDate", d => ((DateTimePicker)d.Controls["dtpVDate"]).Value = new DateTime(2028, 5, 6)));
            Assert.Equal(new DateTime(2028, 5, 6), Convert.ToDateTime(Row(s, "SAID", "1")["SAValidDate"]));
            Assert.Equal(new[] { "修改成功！" }, Tool(s, "btnModif", d =>
            {
                Set(d, "txtSATel", "13800000000");
                ((ComboBox)d.Controls["cmbSADutyTitle"]).SelectedValue = "D1";
            }));
            Assert.Equal("13800000000|经理", Row(s, "SAID", "1")["SATel"] + "|" + Row(s, "SAID", "1")["DutyName"]);
            s.Close();
        }

        [Fact]
        public void frmSacc_finds_accounts_by_name_card_level_and_state_and_locates_a_swiped_card()
        {
            frmSacc s = Open();
            TestDb.Exec("insert into mClass (ClassType, ClassCode, ClassName) values ('00', 'V1', '金卡')");
            ComboBox by = Ui.Find<ComboBox>(s, c => c.Name == "cmbSerch");
            // Each pair is a search condition index and its text: 0 is the name, 1 the card (002
            // matches C002) and 2 the level name. Index 2 with empty text goes through the level
            // picker instead.
            foreach (var search in new[] { Tuple.Create(0, "张"), Tuple.Create(1, "002"), Tuple.Create(2, "金卡"), Tuple.Create(2, "") })
            {
                by.SelectedIndex = search.Item1;
                Set(s, "txtSerchBy", search.Item2);
                if (search.Item2 == "") // the level picker
                    Ui.Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<TextBox>(s, t => t.Name == "txtSerchBy"),
                        new object[] { EventArgs.Empty }), DialogResult.OK, f => f.BeginInvoke((Action)(() => Ui.Click(f, "确定"))));
                Ui.Click(s, "查询");
                Assert.Single(Column(s, "ProfileName"), search.Item1 == 0 ? "张三" : "李四");
            }
            // The picker writes the class code, not its name.
            Assert.Equal("V1", Get(s, "txtSerchBy"));
            Set(s, "txtSerchBy", "");
            Ui.Click(s, "查询");
            TreeView tv = Ui.Find<TreeView>(s, t => true);
            // Freezes account 1 (Tool selects it), so the Frize node lists only that account.
            Tool(s, "btnFrizes");
            tv.SelectedNode = tv.Nodes.Find("Frize", true)[0];
            Assert.Equal(new[] { "张三" }, Column(s, "ProfileName"));

            tv.SelectedNode = tv.Nodes.Find("ALL", true)[0];
            MethodInfo located = typeof(frmSacc).GetMethod("SetRowSelected", BindingFlags.NonPublic | BindingFlags.Instance);
            // 2 is account 2's id, which selects its row. 9 has no account in the list and only
            // yields the message.
            located.Invoke(s, new object[] { 2 });
            Assert.Equal("李四", ((DataRowView)Grid(s).SelectedRows.Cast<DataGridViewRow>().Single().DataBoundItem)["ProfileName"]);
            Assert.Equal(new[] { "当前列表找不到该卡对应的储值帐户！" }, Ui.Run(() => located.Invoke(s, new object[] { 9 })));
            s.Close();
        }
    }
}
