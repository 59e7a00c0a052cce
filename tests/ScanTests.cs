using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Hotel;
using ScanModule;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 证件扫描 (frmScan) from the main window, with the OCR scanner stand-in and the police reader's files.
    /// </summary>
    public class ScanTests
    {
        /// <summary>
        /// One folder per run, so files from other runs never mix in.
        /// </summary>
        static readonly string dir = Path.Combine(Path.GetTempPath(), "scan" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Writes ScanConfig.ini [BELRIVAN] with the given "key=value" lines.
        /// </summary>
        static void Config(params string[] lines)
        {
            // Each call rewrites the whole file, so keys from an earlier call do not carry over.
            File.WriteAllText(ScanBase.configpath, "[BELRIVAN]\n" + string.Join("\n", lines) + "\n", Encoding.Default);
        }

        /// <summary>
        /// Writes a blank 30×40 JPEG into the folder and returns its path.
        /// </summary>
        static string Photo(string name)
        {
            Directory.CreateDirectory(dir);
            using (Bitmap b = new Bitmap(30, 40))
                b.Save(Path.Combine(dir, name), ImageFormat.Jpeg);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Presses the main window's button, then 一代证 in the scan dialog it opens; check gets the dialog.
        /// Returns the messages shown.
        /// </summary>
        static List<string> Scan(string button, Action<Form> check)
        {
            MainForm main = new MainForm();
            main.Show();
            Exception failed = null;
            // A failed assertion inside the dialog's message loop is kept and rethrown after both
            // windows close. This lets the test report it without leaving windows open.
            List<string> messages = Ui.Run(() => Ui.Open(main, button), DialogResult.OK, f => f.BeginInvoke((Action)delegate
            {
                try
                {
                    ((IButtonControl)Ui.Find<Control>(f, c => c.Name == "btnFirst")).PerformClick();
                    check(f);
                }
                catch (Exception e)
                {
                    failed = e;
                }
                // Closes the dialog even when the check failed.
                f.Close();
            }));
            main.Close();
            if (failed != null)
                throw failed;
            return messages;
        }

        [Fact]
        public void Scanner_fills_the_dialog_with_the_document_it_holds()
        {
            // IDCARD_DOC names the folder the scanner library reads its document from.
            Environment.SetEnvironmentVariable("IDCARD_DOC", dir);
            Photo("card.jpg");
            Photo("head.jpg");
            // Line order: name, sex, nation, birthday, address, issue date, validity, number.
            File.WriteAllLines(Path.Combine(dir, "card.txt"), new[] { "张三", "男", "汉", "1980-01-02", "北京市东城区", "2000-05-06", "20年", "110101198001020011" });
            Config("FilePath=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libidcarddll.so"),
                "ImgPath=" + Path.Combine(dir, "img.jpg"), "HeadPath=" + Path.Combine(dir, "head1.jpg"));
            TScanInfo info = null;
            List<string> messages = Scan("证件扫描", f =>
            {
                Assert.Equal("张三", Get(f, "txtName"));
                Assert.Equal("男", Get(f, "txtSex"));
                Assert.Equal("北京市东城区", Get(f, "txtAddress"));
                Assert.Equal("110101198001020011", Get(f, "txtNumber"));
                Assert.NotNull(Ui.Find<PictureBox>(f, p => p.Name == "picHead").Image);
                Assert.NotNull(Ui.Find<PictureBox>(f, p => p.Name == "PicMain").Image);
                info = ((ScanModule.Win.frmScan)f).scan.ScanInfo;
            });
            Assert.Empty(messages);
            Assert.Equal(new DateTime(1980, 1, 2), info.Birthday);
            Assert.Equal("110101198001020011", info.CardNo);
        }

        [Fact]
        public void Scanner_reports_an_unset_library_and_an_empty_scanner()
        {
            Environment.SetEnvironmentVariable("IDCARD_DOC", Path.Combine(dir, "empty"));
            // With no FilePath key, the dialog refuses before any scan is tried.
            Config("ImgPath=" + Path.Combine(dir, "img.jpg"), "HeadPath=" + Path.Combine(dir, "head1.jpg"));
            Assert.Equal(new[] { "未配置扫描仪dll路径！" }, Scan("证件扫描", f => { }));
            Config("FilePath=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libidcarddll.so"),
                "ImgPath=" + Path.Combine(dir, "img.jpg"), "HeadPath=" + Path.Combine(dir, "head1.jpg"));
            // An empty folder makes the scan fail. Error code 1 appears on a new line of the
            // message.
            Assert.Equal(new[] { "扫描识别一代证失败：" + Environment.NewLine + "错误代码[1]" }, Scan("证件扫描", f => { }));
        }

        [Fact]
        public void Police_reader_fills_the_dialog_from_its_text_file_and_photo_and_reports_a_truncated_file()
        {
            string txt = Path.Combine(Path.GetDirectoryName(Photo("photo.jpg")), "guest.txt");
            // The police reader's file holds "key:value" lines, which are written in the system
            // default encoding.
            File.WriteAllLines(txt, new[] { "姓名:李四", "性别:女", "民族:回", "出生日期:1990-03-04", "住址:广州市", "证件号码:440101199003040022" }, Encoding.Default);
            Config("ImgPath=" + Path.Combine(dir, "photo.jpg"), "TxtPath=" + txt);
            TScanInfo info = null;
            Scan("公安读卡", f =>
            {
                Assert.Equal("李四", Get(f, "txtName"));
                Assert.Equal("女", Get(f, "txtSex"));
                Assert.Equal("广州市", Get(f, "txtAddress"));
                Assert.NotNull(Ui.Find<PictureBox>(f, p => p.Name == "picHead").Image);
                info = ((ScanModule.Win.frmScan)f).scan.ScanInfo;
            });
            Assert.Equal("回", info.Nation);
            // 女 is stored as Sex 2.
            Assert.Equal(2, info.Sex);
            Assert.Equal(new DateTime(1990, 3, 4), info.Birthday);
            Assert.Equal("440101199003040022", info.CardNo);
            Assert.NotNull(info.HeadImg);
            // A file holding only the name line makes the read fail.
            File.WriteAllLines(txt, new[] { "姓名:李四" }, Encoding.Default);
            Assert.Equal(new[] { "扫描识别一代证失败！" }, Scan("公安读卡", f => { }));
        }
    }
}
