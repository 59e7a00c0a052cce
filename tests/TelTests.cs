using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Hotel;
using TelModule.TelClass;
using TelSwitch;
using Utils;
using Xunit;

namespace Tests
{
    public class TelTests
    {
        const string Record = "0001 8001 13800138000 2026-12-13 20:50:00 00:01:23 1.20 市话 话费 123\r\n";

        /// <summary>
        /// Polls about every 50 ms, at most 100 times, so roughly 5 seconds, pumping messages so UI
        /// and port events get delivered. It returns quietly on timeout and leaves the failure to
        /// the assert that follows.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void MainWindow_CollectsRecordsFromThePortSetInSettings()
        {
            TestDb.Use();
            using (Switch sw = new Switch())
            {
                MainForm main = new MainForm();
                main.Show();
                Ui.Open(main, "电话计费");
                Form tel = main.MdiChildren[0];
                // The settings dialog is modal, so its field is filled by work queued with
                // BeginInvoke, which runs inside the dialog's own message loop.
                List<string> shown = Ui.Run(() => Ui.Click(tel, "设置"), DialogResult.OK, dlg => dlg.BeginInvoke((Action)delegate
                {
                    Ui.Find<TextBox>(dlg, t => t.Name == "txtPortName").Text = sw.PortName;
                    Ui.Click(dlg, "确定");
                }));
                Assert.Equal(new[] { "配置成功！" }, shown);
                Ui.Click(tel, "开始");
                sw.Send(Record);
                ListBox list = Ui.Find<ListBox>(tel, l => true);
                WaitFor(() => list.Items.Count > 0);
                // Each record is listed with two spaces and its byte count in the default encoding
                // appended.
                Assert.Equal(new object[] { Record + "  " + System.Text.Encoding.Default.GetByteCount(Record) }, list.Items.Cast<object>());
                Ui.Click(tel, "停止");
                main.Close();
            }
        }

        [Fact]
        public void MainWindow_SaysWhenThePortCannotBeOpened()
        {
            // A port name that cannot exist makes 开始 fail, and the message shown names that port.
            new IniHelper(TelBase.configpath).WriteValue("FRT", "PortName", "/dev/no-such-port");
            TelCollector tel = new TelCollector();
            tel.Show();
            Assert.Equal(new[] { "串口打开失败:/dev/no-such-port" }, Ui.Run(() => Ui.Click(tel, "开始"), DialogResult.OK));
            tel.Close();
        }

        [Fact]
        public void RecTelMsg_WaitsForAtLeast70BytesAndGivesThemAsOneRecord()
        {
            using (Switch sw = new Switch())
            {
                new IniHelper(TelBase.configpath).WriteValue("FRT", "PortName", sw.PortName);
                TTS9000 tts = new TTS9000();
                List<string> got = new List<string>();
                tts.RecTelMsg += msg => { lock (got) got.Add(msg); };
                Assert.True(tts.StartConsume());
                SerialEvents.Watch(tts._SerialPort);
                // The first 40 bytes alone must produce no record, even after 1.5 seconds.
                sw.Send(Record.Substring(0, 40));
                Thread.Sleep(1500);
                Assert.Empty(got);
                sw.Send(Record.Substring(40));
                WaitFor(() => got.Count > 0);
                tts.StopConsume();
                Assert.Equal(new[] { Record + "  " + System.Text.Encoding.Default.GetByteCount(Record) }, got);
            }
        }
    }
}
