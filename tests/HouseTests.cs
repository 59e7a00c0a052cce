using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseTools.Controls;
using FRTClient.FRT;
using Hotel;
using HouseModule;
using SysLib;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// HouseModule: the in-house account picker frmSelRoom and the guest messages frmMsg.
    /// </summary>
    public class HouseTests
    {
        static void Seed()
        {
            TestDb.Use();
            TestDb.Exec("insert into fAccount (HotelID, RMNo, GstName) values ('0001','101','张三'), ('0001','102','李四')");
            // The new message ends up with category "message" and send mode "C", as the first test
            // expects.
            TestDb.Exec("insert into bCode values ('0001','MsgCategory','message','留言'), ('0001','MsgSendMode','C','电话'), ('0001','MsgSendMode','P','当面')");
        }

        static DataTable Messages(string accID)
        {
            return FRTHouseSoap.GetSoap(SysVar.FRTIP).GetMessage(FRTHouseSoap.GetHeader(), SysVar.HotelID, new[] { accID });
        }

        /// <summary>
        /// Selects the row of grid whose column col shows value, as a click on it does.
        /// </summary>
        static void Pick(Form f, string grid, string col, string value)
        {
            DataGridView g = Ui.Find<DataGridView>(f, c => c.Name == grid);
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == value);
            // Cells[0] must be visible; WinForms throws when a hidden cell is made current.
            g.CurrentCell = row.Cells[0];
            row.Selected = true;
        }

        [Fact]
        public void MainWindow_picks_an_account_and_adds_a_message_to_it()
        {
            Seed();
            MainForm main = new MainForm();
            main.Show();
            string room = null, guest = null;
            Ui.Run(() => Ui.Open(main, "留言信息"), DialogResult.OK,
                f => f.BeginInvoke((Action)delegate
                {
                    // The account picker opens first. Room 102 is the second fAccount row, so its
                    // messages are read under AccID "2".
                    if (f is frmSelRoom)
                    {
                        Pick(f, "dgvgrest", "Colrmno", "102");
                        Ui.Click(f, "确定");
                        return;
                    }
                    // 新增 prefills the room and guest from the picked account.
                    Ui.Click(f, "新增");
                    room = Get(f, "txtRMNo");
                    guest = Get(f, "txtGstName");
                    Set(f, "txtContent", "请回电");
                    Ui.Find<CheckBox>(f, c => c.Name == "chkFlag").Checked = true;
                    Ui.Click(f, "保存");
                    // 取消 closes the form after the save, so Run can return.
                    Ui.Click(f, "取消");
                }));
            main.Close();
            Assert.Equal("102", room);
            Assert.Equal("李四", guest);
            DataRow m = Messages("2").Rows.Cast<DataRow>().Single();
            Assert.Equal("请回电", m["Content"]);
            Assert.Equal("102", m["RmNo"]);
            Assert.Equal("李四", m["GstName"]);
            Assert.Equal("message", m["Category"]);
            Assert.Equal("C", m["SendMode"]);
            Assert.Equal(1L, Convert.ToInt64(m["Flag"]));
            Assert.Equal(SysVar.sysinfo.UserID, m["Clerk"]);
        }

        [Fact]
        public void Messages_load_into_the_details_and_save_edits_and_deletions()
        {
            Seed();
            // SendDate is fixed so the test can check that editing leaves it unchanged. The second
            // row has Status 1.
            TestDb.Exec("insert into fMessage (HotelID, AccID, RmNo, GstName, Category, SendMode, Content, SendDate, Status, Flag) values"
                + " ('0001',1,'101','张三','message','C','第一条','2026-01-02 08:30:00',0,0), ('0001',1,'101','张三','message','C','第二条','2026-01-02 09:00:00',1,0)");
            using (frmMsg f = new frmMsg(new List<string> { "1" }, "张三", "101"))
            {
                f.Show();
                Pick(f, "dgvMessege", "ColContent", "第二条");
                Assert.Equal("第二条", Get(f, "txtContent"));
                Assert.True(Ui.Find<CheckBox>(f, c => c.Name == "chkStatus").Checked);
                Assert.Equal(new DateTime(2026, 1, 2, 9, 0, 0), Ui.Find<MyDateTimePicker>(f, c => c.Name == "dtSendDate").Value);
                // The edit must survive the selection moving to another row before saving.
                Set(f, "txtContent", "第二条已改");
                Ui.Find<BtnTextBox>(f, c => c.Name == "txtSendMode").SelectValue = "P";
                Pick(f, "dgvMessege", "ColContent", "第一条");
                Ui.Click(f, "删除");
                // One save writes both the edit of 第二条 and the deletion of 第一条.
                Ui.Click(f, "保存");
                Assert.Equal(new[] { "第二条已改" }, Ui.Find<DataGridView>(f, c => c.Name == "dgvMessege").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["ColContent"].Value).ToArray());
                Assert.Equal("第二条已改", Get(f, "txtContent"));
            }
            DataRow m = Messages("1").Rows.Cast<DataRow>().Single();
            Assert.Equal("第二条已改", m["Content"]);
            Assert.Equal("P", m["SendMode"]);
            Assert.Equal(1L, Convert.ToInt64(m["Status"]));
            Assert.Equal(new DateTime(2026, 1, 2, 9, 0, 0), Convert.ToDateTime(m["SendDate"]));
        }

        /// <summary>
        /// A click on the header of the column col, as the user sorts by it.
        /// </summary>
        static void HeaderClick(DataGridView g, string col)
        {
            // The handler is protected. Row index -1 is the header row.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[]
                { new DataGridViewCellMouseEventArgs(g.Columns[col].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void PickAccount_returns_the_chosen_account_or_null_when_cancelled()
        {
            Seed();
            MainForm main = new MainForm();
            main.Show();
            // cancelled starts as "" so the null assert proves PickAccount returned null.
            string picked = null, cancelled = "";
            List<object> sorted = null;
            Ui.Run(() => picked = main.PickAccount(), DialogResult.OK, f => f.BeginInvoke((Action)delegate
            {
                DataGridView g = Ui.Find<DataGridView>(f, c => c.Name == "dgvgrest");
                HeaderClick(g, "Colrmno");
                // The second click on the same header sorts descending: 102 before 101.
                HeaderClick(g, "Colrmno");
                sorted = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Colrmno"].Value).ToList();
                Pick(f, "dgvgrest", "Colrmno", "101");
                Ui.Click(f, "确定");
            }));
            Ui.Run(() => cancelled = main.PickAccount(), DialogResult.OK, f => f.BeginInvoke((Action)(() => Ui.Click(f, "取消"))));
            main.Close();
            // Room 101 is the first fAccount row, hence AccID "1".
            Assert.Equal("1", picked);
            Assert.Equal(new object[] { "102", "101" }, sorted);
            Assert.Null(cancelled);
        }

        [Fact]
        public void SelRoom_bill_mode_lists_the_folios_of_the_account()
        {
            Seed();
            TestDb.Exec("insert into fFolio (HotelID, AccID, FolioCode, FolioName) values ('0001',1,'A','房费'), ('0001',1,'B','杂费'), ('0001',2,'A','房费')");
            // "Folio" mode lists only account 1's folios; account 2's 房费 is left out.
            using (frmSelRoom f = new frmSelRoom("Folio", "1"))
            {
                f.Show();
                DataGridView g = Ui.Find<DataGridView>(f, c => c.Name == "dgvFolio");
                Assert.True(g.Visible);
                Assert.False(Ui.Find<DataGridView>(f, c => c.Name == "dgvgrest").Visible);
                // Column 3 holds the folio name.
                Assert.Equal(new object[] { "房费", "杂费" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value).ToArray());
                // Folio ID 2 is 杂费, the second fFolio row.
                Pick(f, "dgvFolio", "ColFolioID", "2");
                Ui.Click(f, "确定");
                Assert.Equal(2, f.Folio);
            }
        }
    }
}
