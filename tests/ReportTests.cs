using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseTools.UI;
using FastReport.Export.Text;
using FastReport.Preview;
using ReportModule;
using SysLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The report screens on report definitions (bReport), their conditions (bReportCond), data functions
    /// (bReportFun) and .frx templates under ReportFiles.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// A report code whose data function lists the rooms arrived between two dates, and its template.
        /// </summary>
        static void DefineArrivals(string code)
        {
            // xunit gives the test domain a base directory without the trailing separator that "~" paths need
            string template = Path.Combine(Path.GetTempPath(), code + ".frx");
            TestDb.Use();
            Hotel.Program.LoadServerData();
            // DataWindow holds the template path. paramcnt 3 is the hotel plus two conditions,
            // matching @p0 to @p2 of the SQL.
            TestDb.Exec("insert into bReport (HotelID, Code, rpttype, DataWindow, paramcnt, funname, Type) values (@p0, @p1, 0, @p2, 3, 'RptArrivals', 1)", SysVar.HotelID, code, template);
            TestDb.Exec("insert into bReportCond (HotelID, Code, SeqID, sCode, ParamType) values (@p0, @p1, 1, 'BDate', 6), (@p0, @p1, 2, 'EDate', 7)", SysVar.HotelID, code);
            TestDb.Exec("insert into bReportFun (FunName, SqlText) values ('RptArrivals', 'select RMNo, GstName from fAccount where HotelID=@p0 and ArrDate between @p1 and @p2 order by RMNo')");
            // 103 arrives in June, so a May range lists only 101 and 102.
            TestDb.Exec("insert into fAccount (HotelID, RMNo, GstName, ArrDate) values (@p0, '101', '张三', '2024-05-01'), (@p0, '102', '李四', '2024-05-02'), (@p0, '103', '王五', '2024-06-01')", SysVar.HotelID);
            File.WriteAllText(template,
                "<Report><Dictionary><OleDbDataConnection Name=\"Connection\"/></Dictionary><ReportPage Name=\"Page1\">"
                + "<ReportTitleBand Name=\"ReportTitle1\"><TextObject Name=\"Text1\" Text=\"到店 [BDate] 至 [EDate]\"/></ReportTitleBand>"
                + "<DataBand Name=\"Data1\" DataSource=\"RptData\"><TextObject Name=\"Text2\" Left=\"0\" Text=\"[RptData.RMNo]\"/><TextObject Name=\"Text3\" Left=\"80\" Text=\"[RptData.GstName]\"/></DataBand>"
                + "</ReportPage></Report>");
        }

        static string Shown(Control screen)
        {
            // The rendered preview is read as text from the first TextBox inside the
            // PreviewControl.
            return Ui.Find<TextBox>(Ui.Find<PreviewControl>(screen, p => true), t => true).Text;
        }

        [Fact]
        public void FrmRptCross_shows_the_rows_of_the_conditions_and_exports_them()
        {
            DefineArrivals("T01");
            using (frmRptCross frm = new frmRptCross("T01", new List<FieldList> { new FieldList { FieldName = "BDate", FieldValue = "2024-05-01" }, new FieldList { FieldName = "EDate", FieldValue = "2024-05-31" } }))
            {
                frm.Show();
                // DoEvents lets the preview render before its text is read.
                Application.DoEvents();
                Assert.Equal("到店 2024-05-01 至 2024-05-31\r\n101  张三\r\n102  李四".Replace("\r\n", Environment.NewLine), Shown(frm));

                // 查询 opens frmCondition. The new range starts after 101 and reaches 103.
                Ui.Run(() => Ui.Click(frm, "查询"), DialogResult.OK, f => f.BeginInvoke((Action)delegate
                {
                    frmCondition.SetValue("BDate", "2024-05-02", "=");
                    frmCondition.SetValue("EDate", "2024-12-31", "=");
                    Ui.Click(f, "确定");
                }));
                string file = Path.GetTempFileName();
                Ui.Find<PreviewControl>(frm, p => true).Report.Export(new TextExport(), file);
                Assert.Equal(new[] { "到店 2024-05-02 至 2024-12-31", "102  李四", "103  王五" }, File.ReadAllLines(file));
            }
        }

        [Fact]
        public void MainWindow_opens_each_report_with_its_own_conditions_and_refuses_an_unknown_code()
        {
            DefineArrivals("T05");
            // T06 reuses the T05 template with two parameters, the hotel and RMNo, and a function
            // that filters by room only.
            TestDb.Exec("insert into bReport (HotelID, Code, rpttype, DataWindow, paramcnt, funname, Type) select HotelID, 'T06', 0, DataWindow, 2, 'RptFrom', 1 from bReport");
            TestDb.Exec("insert into bReportCond (HotelID, Code, SeqID, sCode) values (@p0, 'T06', 1, 'RMNo')", SysVar.HotelID);
            TestDb.Exec("insert into bReportFun (FunName, SqlText) values ('RptFrom', 'select RMNo, GstName from fAccount where HotelID=@p0 and RMNo >= @p1 order by RMNo')");
            Hotel.MainForm main = new Hotel.MainForm();
            main.Show();
            List<string> shown = new List<string>();
            foreach (string code in new[] { "T05", "T06", "T07" })
            {
                // Each open asks for a code. T07 has no bReport row, so it gives a message and no
                // window, which leaves two MdiChildren.
                shown.AddRange(Ui.Run(() => Ui.Open(main, "报表管理"), DialogResult.OK, f => f.BeginInvoke((Action)(() => Ui.Answer(f, code)))));
                Application.DoEvents();
                if (code == "T05")
                    frmCondition.SetValue("BDate", "2024-05-02", "="); // as 查询 leaves it
            }
            Assert.Equal(new[] { "报表不存在:T07" }, shown);
            Assert.Equal(2, main.MdiChildren.Length);
            Assert.EndsWith("101  张三\r\n102  李四\r\n103  王五".Replace("\r\n", Environment.NewLine), Shown(main.MdiChildren[1]));
            main.Close();
        }

        [Fact]
        public void MembersApp_FrmRptCross_opens_with_the_conditions_of_its_parameter_string()
        {
            DefineArrivals("T04");
            // The parameter string holds Name:Value pairs joined by &, with Code naming the
            // report.
            using (MembersApp.frmRptCross frm = new MembersApp.frmRptCross("Code:T04&BDate:2024-05-02&EDate:2024-06-30", true))
            {
                frm.Show();
                Application.DoEvents();
                Assert.Equal("到店 2024-05-02 至 2024-06-30", Shown(frm));
            }
        }

        [Fact]
        public void FrmCashRptView_shows_the_rows_of_the_hotel_and_the_reason_of_a_failed_data_function()
        {
            DefineArrivals("T02");
            using (frmCashRptView frm = new frmCashRptView("T02", "帐单预览", new List<FieldList> { new FieldList { FieldName = "BDate", FieldValue = "2024-06-01" }, new FieldList { FieldName = "EDate", FieldValue = "2024-06-30" } }))
                Assert.EndsWith("103  王五", Shown(frm));

            TestDb.Exec("update bReport set funname='RptNone'");
            // The constructor alone reports the missing data function. The form is disposed
            // without ever being shown.
            List<string> messages = Ui.Run(() => new frmCashRptView("T02", new List<FieldList>()).Dispose(), DialogResult.OK);
            Assert.Equal(new[] { "报表函数不存在:RptNone" }, messages);
        }

        [Fact]
        public void FrmFuntionRpt_previews_the_receipt_of_the_account_and_profile()
        {
            TestDb.Use();
            SysVar.sysinfo.UserName = "收银员甲";
            TestDb.Exec("insert into mSacc (SAID, SABalance) values (5, 250); insert into mProfile (ProfileID, ProfileName) values (7, '张三'); insert into mSTrans (SAID, STType, STAmount) values (5, 1, 100)");
            using (frmFuntionRpt frm = new frmFuntionRpt("Recharge", null, null, 5, 7))
            {
                string text = Shown(frm);
                Assert.Contains("充值回执", text);
                Assert.Contains("收银员甲", text);
                Assert.Contains("会员:张三", text);
                Assert.Contains("储值账号:5", text);
                // The balance is the 250 of mSacc, not the 100 recharge amount.
                Assert.Contains("余额:250", text);
            }
        }
    }
}
