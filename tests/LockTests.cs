using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hotel;
using LockModule;
using MyLockDll;
using Utils;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// Door-lock cards: each driver through its encoder stand-in, and 制卡 (frmMarkCard) from the main window.
    /// </summary>
    public class LockTests
    {
        static LockTests()
        {
            // the runner's base directory has no trailing separator
            LockBaseClass.configpath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LockConfig.ini");
        }

        static void UseLock(string type)
        {
            new IniHelper(LockBaseClass.configpath).WriteValue("UPFRT", "LockType", type);
        }

        [Theory]
        [InlineData("DiJiErLock", "3-12-0508", "0508")]
        [InlineData("DijiErLockTCrd", "1-3-0302", "0302")]
        [InlineData("KAMAVALock", "020101", null)]
        [InlineData("BiDaMF1V57", "020101", "020101")]
        [InlineData("MakeCard", "1-0-012340", "01234")]
        public void Driver_writes_a_card_that_reads_back(string type, string lockNo, string room)
        {
            DateTime beg = new DateTime(2026, 5, 1, 14, 0, 0);
            LockData d = new LockData { Rno = "8101", LockNo = lockNo, DtBeg = beg, DtEnd = beg.AddDays(2), TimeUnit = 2, TimeLen = 2, SerialNum = 7 };
            LockBaseClass writer = LockBaseClass.CreateMyLockDll(type, d);
            Assert.True(writer.WriteLockCard(), writer.LastError);
            LockBaseClass reader = LockBaseClass.CreateMyLockDll(type, new LockData());
            Assert.True(reader.ReadLockCard(), reader.LastError);
            Assert.Equal(beg.AddDays(2), reader.ReadInfo.DEnd);
            if (room != null)
                Assert.StartsWith(room, reader.ReadInfo.RoomNO);
        }

        [Fact]
        public void KAMAVALock_numbers_cards_by_their_start_hour_and_stops_past_63()
        {
            IniHelper ini = new IniHelper(LockBaseClass.configpath);
            ini.WriteValue("KAMAVALock", "LastTime", "");
            ini.WriteValue("KAMAVALock", "LastID", "");
            DateTime beg = DateTime.Now.AddHours(3);
            LockData d = new LockData { Rno = "8101", LockNo = "020101", DtBeg = beg, DtEnd = beg.AddDays(1), TimeUnit = 2, TimeLen = 1 };
            Assert.True(LockBaseClass.CreateMyLockDll("KAMAVALock", d).WriteLockCard());
            Assert.True(LockBaseClass.CreateMyLockDll("KAMAVALock", d).WriteLockCard());
            Assert.Equal("2", ini.ReadValue("KAMAVALock", "LastID"));
            ini.WriteValue("KAMAVALock", "LastID", "64");
            LockBaseClass third = LockBaseClass.CreateMyLockDll("KAMAVALock", d);
            Assert.False(third.WriteLockCard());
            Assert.Contains("63", third.LastError);
        }

        [Theory]
        [InlineData("KAMAVALock", "COM3")]
        [InlineData("MakeCard", "3")]
        public void MainWindow_lock_settings_open_the_drivers_dialog_which_saves_the_port(string type, string port)
        {
            UseLock(type);
            MainForm main = new MainForm();
            main.Show();
            List<string> shown = Ui.Run(() => Ui.Open(main, "门锁设置"), DialogResult.OK, f => f.BeginInvoke((Action)delegate
            {
                Set(f, "txtPort", port);
                Ui.Click(f, "确定");
            }));
            main.Close();
            Assert.Equal(new[] { "配置成功！" }, shown);
            Assert.Equal(port, new IniHelper(LockBaseClass.configpath).ReadValue(type, "Port"));
        }

        /// <summary>
        /// Opens 制卡 from the main window for room 8101 and makes its card.
        /// </summary>
        static List<string> MakeCardForRoom()
        {
            MainForm main = new MainForm();
            main.Show();
            try
            {
                return Ui.Run(() => Ui.Open(main, "制卡"), DialogResult.OK, f => f.BeginInvoke((Action)delegate
                {
                    if (f is frmMarkCard)
                    {
                        Ui.Click(f, "制卡");
                        f.Close();
                    }
                    else
                        Ui.Answer(f, "8101");
                }));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void MarkCard_for_a_room_writes_the_card_logs_it_and_advances_the_hotel_serial()
        {
            TestDb.Use();
            UseLock("DiJiErLock");
            TestDb.Exec("insert into bRoomData (HotelID, Code, LockNo) values ('0001', '8101', '3-12-0508')");
            TestDb.Exec("insert into sysPara values ('0001', 'LockCardNo', '7')");
            TestDb.Exec("insert into fAccount (HotelID, RMNo, Settled) values ('0001', '8101', 0)");
            Assert.Contains("制卡成功:8101", MakeCardForRoom());
            DataRow log = TestDb.Query("select * from cCardLog").Rows[0];
            Assert.Equal("8101", log["RMno"]);
            Assert.Equal("1", log["AccID"]);
            Assert.Equal("7", log["CardID"]);
            Assert.Equal("8", FRTClient.FRT.FRTSysSoap.GetParaValue("LockCardNo", ""));
            LockBaseClass reader = LockBaseClass.CreateMyLockDll("DiJiErLock", new LockData());
            Assert.True(reader.ReadLockCard());
            Assert.Equal("0508", reader.ReadInfo.RoomNO);
        }

        [Fact]
        public void MarkCard_with_a_lock_type_that_has_no_driver_says_so_and_goes_on()
        {
            TestDb.Use();
            UseLock("BiDaMF1S50");
            TestDb.Exec("insert into bRoomData (HotelID, Code, LockNo) values ('0001', '8101', '020101')");
            Assert.Contains("门锁接口异常！", MakeCardForRoom());
            Assert.Equal(0, TestDb.Query("select * from cCardLog").Rows.Count);
        }

        [Fact]
        public void MarkCard_with_room_serials_takes_and_advances_the_rooms_serial()
        {
            TestDb.Use();
            UseLock("DijiErLockTCrd");
            TestDb.Exec("insert into bRoomData (HotelID, Code, LockNo, LockSer) values ('0001', '8101', '1-3-0302', 41)");
            TestDb.Exec("insert into sysPara values ('0001', 'LockSer', '1')");
            Assert.Contains("制卡成功:8101", MakeCardForRoom());
            Assert.Equal("41", TestDb.Query("select CardID from cCardLog").Rows[0][0]);
            Assert.Equal("42", TestDb.Query("select LockSer from bRoomData").Rows[0][0].ToString());
        }

        [Fact]
        public void MarkCard_for_a_group_bill_makes_a_card_for_each_room_of_the_group()
        {
            TestDb.Use();
            UseLock("MakeCard");
            TestDb.Exec("insert into bRoomData (HotelID, Code, LockNo) values ('0001', '8101', '1-0-081010'), ('0001', '8102', '1-0-081020')");
            TestDb.Exec("insert into fAccount (HotelID, RMNo, DepDate, Settled, GroupID) values ('0001', '8101', @p0, 0, 'G1'), ('0001', '8102', @p1, 0, 'G1')",
                DateTime.Today.AddDays(2), DateTime.Today.AddDays(3));
            using (frmMarkCard f = new frmMarkCard(new frmMarkCard.CardBill { AccID = "1", RmNo = "" }, true))
            {
                f.Show();
                Assert.Equal("8101,8102", Ui.Find<BaseTools.Controls.BtnTextBox>(f, t => true).Text);
                List<string> shown = Ui.Run(() => { Ui.Click(f, "制卡"); Ui.Click(f, "制卡"); }, DialogResult.OK);
                Assert.Equal(new[] { "制卡成功:8101", "制卡成功:8102" }, shown);
            }
            DataTable log = TestDb.Query("select AccID, RMno from cCardLog order by ID");
            Assert.Equal("1 8101,2 8102", string.Join(",", log.Rows[0][0] + " " + log.Rows[0][1], log.Rows[1][0] + " " + log.Rows[1][1]));
            Assert.Equal("3", FRTClient.FRT.FRTSysSoap.GetParaValue("LockCardNo", ""));
            LockBaseClass reader = LockBaseClass.CreateMyLockDll("MakeCard", new LockData());
            Assert.True(reader.ReadLockCard());
            Assert.Equal(DateTime.Today.AddDays(3), reader.ReadInfo.DEnd);
        }
    }
}
