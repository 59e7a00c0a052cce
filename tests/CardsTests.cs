using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseTools.UI;
using Hotel;
using LANNEVEL.SendCard;
using SysLib;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The card-issuing centre (发卡中心), its card dialogs, the member levels and the discount rules of LANNEVEL.
    /// </summary>
    public class CardsTests
    {
        static MainForm main;

        /// <summary>
        /// Cards C001..C00n in stock, a level 金卡 of type 00, and the main window.
        /// </summary>
        static void Basics(int cards)
        {
            TestDb.Use();
            SysVar.sysinfo.UserID = "01";
            SysVar.sysinfo.WorkStation = "PC1";
            Program.LoadServerData();
            for (int i = 1; i <= cards; i++)
                TestDb.Exec("insert into cCard (CardCode, CardState) values (@p0, '1')", "C00" + i);
            TestDb.Exec("insert into mClass (ClassType, ClassCode, ClassName) values ('00', 'V1', '金卡')");
            main = new MainForm();
            main.Show();
        }

        static frmSendCard SendCard(int tab)
        {
            Ui.Open(main, "发卡中心");
            frmSendCard s = Assert.IsType<frmSendCard>(main.MdiChildren.Single());
            Ui.Find<TabControl>(s, t => true).SelectedIndex = tab;
            return s;
        }

        static DataGridView Grid(Form s, string name)
        {
            return Ui.Find<DataGridView>(s, g => g.Name == name);
        }

        static DataRow Card(Form s, string grid, string code)
        {
            return Grid(s, grid).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).FirstOrDefault(r => r["CardCode"].ToString() == code);
        }

        /// <summary>
        /// Presses the tool button text with grid's row of card code selected; the dialogs it opens get fill (pickers are cancelled).
        /// </summary>
        static System.Collections.Generic.List<string> Tool(Form s, string grid, string code, string text, Action<Form> fill = null,
            DialogResult answer = DialogResult.Yes)
        {
            if (code != null)
            {
                DataGridView g = Grid(s, grid);
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["CardCode"].ToString() == code);
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                row.Selected = true;
            }
            ToolStripItem item = Ui.Find<ToolStrip>(s, t => true).Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith(text));
            return Dialogs(() => item.PerformClick(), fill, answer);
        }

        /// <summary>
        /// Runs action; the dialogs it opens get fill and their save button (pickers and receipts are closed).
        /// </summary>
        static System.Collections.Generic.List<string> Dialogs(Action action, Action<Form> fill, DialogResult answer = DialogResult.Yes)
        {
            return Ui.Run(action, answer, f => f.BeginInvoke((Action)delegate
            {
                if (f is frmGetCode || f is ReportModule.frmFuntionRpt) { f.Close(); return; }
                if (fill != null) fill(f);
                Control ok = Ui.Find<Control>(f, c => c.Name == "btnOK" || c.Name == "btnSave");
                if (ok != null) ((IButtonControl)ok).PerformClick();
                if (f.Visible) f.Close();
            }));
        }

        static void Pick(Form f, string combo, object value)
        {
            Ui.Find<ComboBox>(f, c => c.Name == combo).SelectedValue = value;
        }

        static string Id(string code)
        {
            return Convert.ToString(TestDb.Query("select CardID from cCard where CardCode = '" + code + "'").Rows[0][0]);
        }

        static FRTClient.WebCard.WebCardSoapClient Soap = FRTClient.Web.WSCardSoap.GetSoap("127.0.0.1");

        /// <summary>
        /// An anonymous main card (child of main when given) issued by the service.
        /// </summary>
        static void Anonymous(string name, string code, string main = null, double balance = 0)
        {
            string err = "";
            Assert.True(main == null
                ? Soap.SendMainCard(null, name, Id(code), "V1", "", balance, 0, 0, DateTime.Now, "123", null, DateTime.Today, "", "", "", "",
                    "", "", "01", "PC1", ref err)
                : Soap.SendChildCard(null, name, Id(main), Id(code), "V1", "", 0, 0, 0, DateTime.Now, 1, "", "", null, null,
                    "", "", "", "", "", "", "01", "PC1", ref err), err);
        }

        /// <summary>
        /// A member holding card code.
        /// </summary>
        static void Member(string name, string code)
        {
            string err = "";
            TestDb.Exec("insert into mProfile (ProfileName) values (@p0)", name);
            Assert.True(Soap.SendCard(null, Convert.ToInt32(TestDb.Query("select max(ProfileID) from mProfile").Rows[0][0]), Id(code), "01", ref err));
        }

        static string State(string code)
        {
            return TestDb.Query("select CardState from cCard where CardCode = '" + code + "'").Rows[0][0].ToString();
        }

        [Fact]
        public void frmSendCard_voids_a_main_card_with_its_sub_cards_and_returns_a_member_card_to_stock()
        {
            Basics(3);
            Anonymous("李四", "C001");
            Anonymous("李小四", "C002", "C001");
            Member("张三", "C003");
            frmSendCard s = SendCard(1);
            Assert.Contains("同时作废子卡", string.Join("|", Tool(s, "dgvUnNameMember", "C001", "卡片作废")));
            Assert.Equal("作废", Card(s, "dgvUnNameMember", "C001")["CardStates"]);
            Assert.Equal("作废", Card(s, "dgvUnNameMember", "C002")["CardStates"]);

            Ui.Find<TabControl>(s, t => true).SelectedIndex = 0;
            Tool(s, "dgvMemberCard", "C003", "退卡入库");
            Assert.Null(Card(s, "dgvMemberCard", "C003"));
            Assert.Equal("1", State("C003"));
        }

        [Fact]
        public void frmSendCard_replaces_a_card_shows_its_log_and_bills_changes_a_password_and_upgrades_a_card()
        {
            Basics(3);
            Member("张三", "C001");
            TestDb.Exec("insert into mSTrans (CardID, STType, STAmount) values (@p0, 2, 30)", Id("C001"));
            Anonymous("李四", "C003");
            frmSendCard s = SendCard(0);
            string bills = null, log = null;
            Tool(s, "dgvMemberCard", "C001", "消费历史", f => bills = string.Join(",", Column(f, "STTypeName").Zip(Column(f, "STAmount"), (a, b) => a + b)));
            Assert.Equal("消费30", bills.Replace(".00", ""));
            Tool(s, "dgvMemberCard", "C001", "换发新卡", f => Pick(f, "cmbCardCode", Id("C002")));
            Assert.Equal("张三", Card(s, "dgvMemberCard", "C002")["ProfileName"]);
            Assert.Null(Card(s, "dgvMemberCard", "C001"));
            Assert.Equal("4", State("C001"));
            Tool(s, "dgvMemberCard", "C002", "卡片日志", f => log = string.Join(",", Column(f, "LogAction")));
            Assert.Equal("换发新卡", log);

            Ui.Find<TabControl>(s, t => true).SelectedIndex = 1;
            Assert.Equal("修改失败！原密码不正确", Tool(s, "dgvUnNameMember", "C003", "修改密码", f => { Set(f, "txtOldPwd", "1"); Set(f, "txtNewPwd", "456"); Set(f, "txtNewPwd2", "456"); }).First());
            Tool(s, "dgvUnNameMember", "C003", "修改密码", f => { Set(f, "txtOldPwd", "123"); Set(f, "txtNewPwd", "456"); Set(f, "txtNewPwd2", "456"); });
            Assert.Equal("456", TestDb.Query("select ProfilePwd from mProfile where ProfileName = '李四'").Rows[0][0]);
            Tool(s, "dgvUnNameMember", "C003", "重置密码", f => { Set(f, "txtNewPwd", "000"); Set(f, "txtNewPwd2", "000"); });
            Assert.Equal("000", TestDb.Query("select ProfilePwd from mProfile where ProfileName = '李四'").Rows[0][0]);
            Tool(s, "dgvUnNameMember", "C003", "升为会员");
            Assert.Null(Card(s, "dgvUnNameMember", "C003"));
            Assert.Equal("1", TestDb.Query("select ProfileSign from mProfile where ProfileName = '李四'").Rows[0][0].ToString());
        }

        [Fact]
        public void frmChildCardEdit_stops_when_a_typed_card_is_not_stocked_in()
        {
            Basics(1);
            TestDb.Exec("insert into mValue (VName, VValue) values ('lannevelCardAutoStorage', 'Y')");
            Anonymous("李四", "C001");
            frmSendCard s = SendCard(1);
            string messages = string.Join("|", Tool(s, "dgvUnNameMember", "C001", "发行子卡", f =>
            {
                Set(f, "txtProName", "李小四");
                Set(f, "cmbCardCode", "C009");
                // A balance that is no number is left, and an emptied sale amount is refused.
                Set(f, "txtSABalance", ".");
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Ui.Find<Control>(f, c => c.Name == "txtSABalance"), new object[] { EventArgs.Empty });
                Set(f, "txtSABalance", "0.00");
                Set(f, "txtSASalePrice", "");
                ((IButtonControl)Ui.Find<Control>(f, c => c.Name == "btnOK")).PerformClick();
                Set(f, "txtSASalePrice", "0.00");
            }, DialogResult.No));
            Assert.Equal("销售金额不符合规则！|该卡片不在库中，是否对该卡片入库？", messages);
            Assert.Equal(1L, TestDb.Query("select count(*) from mProfile").Rows[0][0]);
        }

        [Fact]
        public void frmGroupCardEdit_issues_a_group_card_with_a_member_card_from_frmChildGrpCardEdit()
        {
            Basics(2);
            TestDb.Exec("insert into mClass (ClassType, ClassCode, ClassName) values ('01', 'G1', '团体卡')");
            frmSendCard s = SendCard(1);
            Tool(s, "dgvUnNameMember", null, "发行团卡", f =>
            {
                if (f is frmChildGrpCardEdit)
                {
                    Set(f, "txtProName", "王五");
                    Pick(f, "cmbCardCode", Id("C002"));
                    Pick(f, "cmbCardClass", "G1");
                    return;
                }
                Set(f, "txtProName", "旅行团");
                Set(f, "txtGroupNo", "T01");
                Pick(f, "cmbCardCode", Id("C001"));
                ((IButtonControl)Ui.Find<Control>(f, c => c.Name == "btnAddMember")).PerformClick();
            });
            DataRow group = Card(s, "dgvUnNameMember", "C001"), member = Card(s, "dgvUnNameMember", "C002");
            Assert.Equal("旅行团|01|T01", group["ProfileName"] + "|" + group["ProfileType"] + "|" + group["ProfileGroupNo"]);
            Assert.Equal("王五|T01|团体卡", member["ProfileName"] + "|" + member["ProfileGroupNo"] + "|" + member["ProfileClassName"]);
            Assert.Equal(group["ProfileID"], member["ProfileMasterID"]);

            // A member with its own account keeps the stored-value fields locked when edited, as the
            // edit saves none of them.
            TestDb.Exec("update mProfile set ProfileShareSAcc = 0 where ProfileName = '王五'");
            bool locked = false;
            Tool(s, "dgvUnNameMember", "C001", "修改资料", f =>
            {
                if (f is frmChildGrpCardEdit)
                    locked = !Ui.Find<Control>(f, c => c.Name == "txtSABalance").Enabled;
                else
                    ((IButtonControl)Ui.Find<Control>(f, c => c.Name == "btnEditMember")).PerformClick();
            });
            Assert.True(locked);
        }

        [Fact]
        public void a_member_level_and_a_discount_rule_added_from_the_main_window()
        {
            Basics(0);
            TestDb.Exec("insert into mCode (CodeType, CodeCode, CodeName) values ('pfltype', '00', '个人'), ('pflClass', 'V2', '银卡')");
            TestDb.Exec("insert into mOutlet (OutletID, OutletName) values (1, '中餐厅')");
            Assert.Equal("新增成功！", Dialogs(() => Ui.Open(main, "会员级别"), f =>
            {
                Pick(f, "txtClassType", "00");
                Pick(f, "txtClassCode", "V2");
                Set(f, "txtClassName", "银卡");
                Ui.Find<NumericUpDown>(f, c => c.Name == "nudClassLevel").Value = 2;
                foreach (string box in new[] { "txtClassFactor", "txtClassPoint", "txtClassFee0", "txtClassFee1", "txtClassFee2", "txtClassFee3", "txtClassFee4", "txtClassFee5" })
                    Set(f, box, "1");
            }).Single());
            Assert.Equal("银卡", TestDb.Query("select ClassName from mClass where ClassType = '00' and ClassCode = 'V2' and ClassLevel = 2").Rows[0][0]);

            Assert.Equal("新增成功！", Dialogs(() => Ui.Open(main, "优惠条款"), f =>
            {
                Pick(f, "txtClassType", "00");
                Pick(f, "txtClassCode", "V2");
                Ui.Pick(Ui.Find<ComboBox>(f, c => c.Name == "txtOutletID"));
                Set(f, "txtPRuleName", "银卡九折");
                Ui.Find<ComboBox>(f, c => c.Name == "txtPRType").SelectedIndex = 5;
                Set(f, "txtPRDisc", "0.9");
                Set(f, "txtPRSrv", "0");
                Set(f, "txtPRPrice", "0");
            }).Single());
            DataRow rule = TestDb.Query("select * from mPRule").Rows.Cast<DataRow>().Single();
            Assert.Equal("银卡九折|V2|10|1", rule["PRName"] + "|" + rule["ClassCode"] + "|" + rule["PRType"] + "|" + rule["OutletID"]);
        }

        [Fact]
        public void frmSendCard_issues_a_member_card_a_main_card_and_a_child_card_under_it()
        {
            Basics(3);
            TestDb.Exec("insert into mProfile (ProfileName) values ('张三')");
            frmSendCard s = SendCard(0);
            Tool(s, "dgvMemberCard", null, "发卡", f => Pick(f, "cmbCardCode", Id("C001")));
            Assert.Equal("张三", Card(s, "dgvMemberCard", "C001")["ProfileName"]);
            Assert.Equal("持有", Card(s, "dgvMemberCard", "C001")["CardStates"]);

            Ui.Find<TabControl>(s, t => true).SelectedIndex = 1;
            Tool(s, "dgvUnNameMember", null, "发行主卡", f =>
            {
                Set(f, "txtProName", "李四");
                Pick(f, "cmbCardCode", Id("C002"));
                Set(f, "txtSABalance", "100");
            });
            DataRow mainCard = Card(s, "dgvUnNameMember", "C002");
            Assert.Equal("李四", mainCard["ProfileName"]);
            Assert.Equal(100.0, Convert.ToDouble(mainCard["SABalance"]));

            string mainCode = null;
            Tool(s, "dgvUnNameMember", "C002", "发行子卡", f =>
            {
                mainCode = Get(f, "txtMainCardCode");
                Set(f, "txtProName", "李小四");
                Pick(f, "cmbCardCode", Id("C003"));
            });
            Assert.Equal("C002", mainCode);
            DataRow child = Card(s, "dgvUnNameMember", "C003");
            Assert.Equal("李小四", child["ProfileName"]);
            Assert.Equal("C002", child["MainCardID"]);
            Assert.Equal(mainCard["ProfileID"], child["ProfileMasterID"]);
            Assert.Equal(100.0, Convert.ToDouble(child["SABalance"]));

            // A child card with its own account keeps the stored-value fields locked when edited,
            // as the edit saves none of them.
            TestDb.Exec("update mProfile set ProfileShareSAcc = 0 where ProfileName = '李小四'");
            s.Close();
            s = SendCard(1);
            bool locked = false;
            Tool(s, "dgvUnNameMember", "C003", "修改资料", f =>
            {
                locked = !Ui.Find<Control>(f, c => c.Name == "txtSABalance").Enabled;
                Set(f, "txtProName", "李小五");
            });
            Assert.True(locked);
            Assert.Equal("李小五", Card(s, "dgvUnNameMember", "C003")["ProfileName"]);
        }
    }
}
