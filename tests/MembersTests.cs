using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseForm;
using ICCard;
using MembersApp;
using PubEnumForMember;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The member screens of MembersApp: card types, points exchange, photo, reason, card change, log and passwords.
    /// </summary>
    public class MembersTests
    {
        /// <summary>
        /// Runs action; each HotelMessageBox it shows is answered Yes and its text returned, any other dialog
        /// is handed to dialog.
        /// </summary>
        static List<string> Run(Action action, Action<Form> dialog = null)
        {
            // Message box texts are gathered here in the order they appear. They come before
            // whatever Ui.Run itself reports.
            List<string> messages = new List<string>();
            List<string> shown = Ui.Run(action, DialogResult.Yes, f =>
            {
                if (f is HotelMessageBox)
                {
                    messages.Add(((HotelMessageBox)f)._Message);
                    // Setting DialogResult closes the modal box, so it counts as answered Yes
                    // without a click.
                    f.DialogResult = DialogResult.Yes;
                }
                else
                    f.BeginInvoke((Action)(() => dialog(f)));
            });
            // Expected lists therefore name the HotelMessageBox texts first and then the other
            // texts Ui.Run collected.
            return messages.Concat(shown).ToList();
        }

        /// <summary>
        /// Presses the main window's button; its dialogs go to dialog as in Run.
        /// </summary>
        static List<string> FromMain(string button, Action<Form> dialog)
        {
            Hotel.MainForm main = new Hotel.MainForm();
            main.Show();
            try
            {
                return Run(() => Ui.Open(main, button), dialog);
            }
            finally
            {
                // This runs even when an assertion or dialog handler throws, so no main window is
                // left open for later tests.
                main.Close();
            }
        }

        static void Press(Control parent, string text)
        {
            ((IButtonControl)Ui.Find<Control>(parent, c => c is IButtonControl && c.Text == text)).PerformClick();
        }

        static T Get<T>(Form f, string name) where T : Control
        {
            return Ui.Find<T>(f, c => c.Name == name);
        }

        static void SelectType(Form s, string cod)
        {
            DataGridView g = Grid(s);
            // First throws when no row has that code. Setting CurrentCell is what makes the row
            // the one that 修改 acts on.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Cod"].Value.ToString() == cod).Cells["Cod"];
        }

        [Fact]
        public void FrmCardTypStp_adds_edits_keeping_stored_value_and_deletes_a_card_type()
        {
            TestDb.Use();
            TestDb.Exec("insert into bRateCode (HotelID, Code, CName) values ('0001', 'RACK', '门市价')");
            TestDb.Exec("insert into PB_Member_Typ (HotelID, COD, NAM, JoinJF, JoinZK, Mode, TZLmit, AllowCash) values ('0001', 'AAA', '普通卡', 0, 0, 0, 0, 0)");
            using (FrmCardTypStp s = new FrmCardTypStp())
            {
                s.Show();
                Assert.Equal(new[] { "添加成功！" }, Run(() => Press(s, "添加"), f =>
                {
                    Set(f, "txtCod", "VIP");
                    Set(f, "txtNam", "贵宾卡");
                    Set(f, "txtTZLmit", "100");
                    Get<CheckBox>(f, "chkCZ").Checked = true;
                    Get<ComboBox>(f, "cmbORG").SelectedValue = "RACK";
                    Press(f, "确定");
                }));
                DataRow r = Row(s, "COD", "VIP");
                Assert.Equal("RACK", r["ORG"]);
                Assert.True(Convert.ToBoolean(r["AllowCash"]));

                SelectType(s, "VIP");
                Assert.Equal(new[] { "修改成功！" }, Run(() => Press(s, "修改"), f =>
                {
                    Set(f, "txtNam", "金卡");
                    Press(f, "确定");
                }));
                r = Row(s, "COD", "VIP");
                Assert.Equal("金卡", r["NAM"]);
                // chkCZ was never touched in the edit, yet AllowCash stays true, so the edit
                // dialog keeps the stored value.
                Assert.True(Convert.ToBoolean(r["AllowCash"]));

                Assert.Equal("AAA", Grid(s).SelectedRows[0].Cells["Cod"].Value); // the reload highlights the first row
                // 删除 acts on the highlighted row, which is AAA, so only VIP remains afterwards.
                Assert.Equal(new[] { "确定要删除当前选中的会员类型吗？", "删除成功！" }, Run(() => Press(s, "删除")));
                Assert.Equal(new[] { "VIP" }, Column(s, "COD"));
            }
        }

        [Fact]
        public void Card_types_held_by_members_are_not_deleted_and_existing_codes_not_added_again()
        {
            TestDb.Use();
            FRTClient.FRTMember.FRTMemberSoapClient c = FRTClient.FRT.FRTMemberSoap.GetSoap("127.0.0.1");
            // AddCardTyp returns 0 on success. A repeated code returns a value that GetErrstr maps
            // to its own message.
            Assert.Equal(0, c.AddCardTyp(null, "0001", "VIP", "贵宾卡", true, true, 0, 0, false, ""));
            Assert.Equal("卡类型代码已存在！", CardTyp.GetErrstr(OperaterTyp.Add, c.AddCardTyp(null, "0001", "VIP", "x", true, true, 0, 0, false, "")));
            TestDb.Exec("insert into PB_Member (HotelID, MID, Nam, Typ) values ('0001', 'M001', '张三', 'VIP')");
            Assert.Equal("卡类型下面已经有会员存在，不能删除！", CardTyp.GetErrstr(OperaterTyp.Del, c.DelCardTyp(null, "0001", "VIP")));
            // Deleting a code that is not there is refused too, with a different message.
            Assert.Equal("卡类型代码已不存在！", CardTyp.GetErrstr(OperaterTyp.Del, c.DelCardTyp(null, "0001", "GOLD")));
        }

        [Fact]
        public void FrmDHJF_exchanges_points_and_refuses_more_than_the_member_has()
        {
            TestDb.Use();
            TestDb.Exec("insert into PB_Member (HotelID, MID, Nam, Mob, KYJF) values ('0001', 'M001', '张三', '13800000000', 500)");
            TestDb.Exec("insert into PB_Member_DHGZ (HotelID, COD, NAM, NeedJF, MaxNum) values ('0001', 'G01', '毛巾', 200, -1), ('0001', 'G02', '浴袍', 400, 5)");
            using (FrmDHJF f = new FrmDHJF("M001"))
            {
                f.Show();
                // txtJF starts at the NeedJF of the first item, G01, which is 200.
                Assert.Equal("200", Get<Control>(f, "txtJF").Text);
                Get<NumericUpDown>(f, "NnmSL").Value = 1;
                List<string> m = Run(() => Press(f, "确定兑换"));
                Assert.Equal("兑换成功！", m.Last());
                // 500 available minus 200 for one G01 leaves 300.
                Assert.Equal(300m, FRTClient.FRT.FRTMemberSoap.GetSoap("").GetKYJF(null, "0001", "M001"));

                Set(f, "txtJF", "400");
                // 400 needed against 300 available is refused, and the balance stays 300.
                Assert.Equal(new[] { "当前会员的可用积分只有【300】,不够兑换所选数量的项目" }, Run(() => Press(f, "确定兑换")));
                // G02 needs 400 too, so the refusal comes from points and not from its MaxNum of
                // 5.
                Get<ComboBox>(f, "combItem").SelectedValue = "G02"; // limited to 5, needs 400
                Assert.Equal(new[] { "当前会员的可用积分只有【300】,不够兑换所选数量的项目" }, Run(() => Press(f, "确定兑换")));
                Assert.Equal(300m, FRTClient.FRT.FRTMemberSoap.GetSoap("").GetKYJF(null, "0001", "M001"));
            }
            using (FrmMemberLog log = new FrmMemberLog())
            {
                log.Show();
                Set(log, "txtnam", "张");
                Press(log, "查询");
                // Searching by part of the name finds the 毛巾 exchange of 张三. No member matches 李,
                // so the grid is empty.
                Assert.Contains("毛巾", Grid(log).Rows[0].Cells["Logtxt"].Value.ToString());
                Set(log, "txtnam", "李");
                Press(log, "查询");
                Assert.Equal(0, Grid(log).Rows.Count);
            }
        }

        [Fact]
        public void MainWindow_sets_a_member_password_and_verifies_it()
        {
            string set = null;
            Assert.Equal(new[] { "密码已设置" }, FromMain("设置会员密码", f =>
            {
                Set(f, "txtOPswd1", "1234");
                Set(f, "txtOPswd2", "1234");
                Press(f, "确定");
                set = ((FrmMemberPswd)f).DestinationPassword;
            }));
            Assert.Equal("1234", set);
            // The prompt is answered with 1234, the password to check. The wrong pair gives the
            // first message and the right pair gives the second.
            Assert.Equal(new[] { "您输入的密码不对！请重新输入", "密码验证通过" }, FromMain("验证会员密码", f =>
            {
                if (!(f is FrmMemberPswd))
                {
                    Ui.Answer(f, "1234");
                    return;
                }
                Set(f, "txtOPswd1", "4321");
                Set(f, "txtOPswd2", "4321");
                Press(f, "确定");
                Set(f, "txtOPswd1", "1234");
                Set(f, "txtOPswd2", "1234");
                Press(f, "确定");
            }));
        }

        [Fact]
        public void FrmChangeCard_from_the_main_window_reads_the_card_written_with_MH()
        {
            // The card is written through the MH driver before the main window opens. Reading it
            // back gives 1234ABCD as both card number and face number.
            Assert.True(CardBaseClass.CreateMyCardDll("MH", new CardData("1234ABCD")).WriteCard().Sucess);
            TestDb.Use();
            Assert.Equal(new[] { "卡号:1234ABCD  卡面号:1234ABCD" }, FromMain("更换会员卡", d =>
            {
                if (d is frmReadCard)
                    Press(d, "读卡");
                else
                {
                    Press(d, "刷卡");
                    Press(d, "确定");
                }
            }));
        }

        [Fact]
        public void FrmCamara_takes_a_photo()
        {
            FrmCamara f = new FrmCamara();
            DialogResult result = DialogResult.None;
            List<string> m = Run(() => result = f.ShowDialog(), d => { Press(d, "拍照"); Press(d, "确定"); });
            // Taking a photo raises no message box at all.
            Assert.Empty(m);
            Assert.Equal(DialogResult.OK, result);
            Assert.NotNull(f.NewImage);
        }

        [Fact]
        public void MainWindow_shows_the_reason_entered_and_a_blank_one_is_refused()
        {
            // A blank reason is refused first. The spaces around the reason are trimmed before it
            // is shown after the prompt text.
            Assert.Equal(new[] { "原因不能为空，请输入！", "停用原因:卡片遗失" }, FromMain("输入原因", f =>
            {
                if (!(f is FrmResons))
                {
                    Ui.Answer(f, "停用原因");
                    return;
                }
                Press(f, "确定");
                Set(f, "hTextBox1", " 卡片遗失 ");
                Press(f, "确定");
            }));
        }
    }
}
