using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseTools;
using BaseTools.UI;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;
using Xunit;

namespace Tests
{
    public class BaseToolsUITests
    {
        /// <summary>
        /// A client is fetched on each use, for the address in SysVar.FRTIP.
        /// </summary>
        static FRTSysSoapClient Soap { get { return FRTSysSoap.GetSoap(SysVar.FRTIP); } }

        [Fact]
        public void FrmCondition_WhereFitsTheTablesSelect()
        {
            TestDb.Use();
            Soap.InsertbBuilding(FRTSysSoap.GetHeader(), new bBuilding { HotelID = "0001", BuildingID = "A", CName = "一号楼" });
            // The quote in this name checks that values are escaped in the clause.
            Soap.InsertbBuilding(FRTSysSoap.GetHeader(), new bBuilding { HotelID = "0001", BuildingID = "B", CName = "O'Neil楼" });
            using (frmCondition frm = new frmCondition("bBuilding"))
            {
                Assert.Contains(frmCondition.lcondition, c => c.sCode == "CName");
                // HotelID is not offered as a condition, even though bBuilding has that column.
                Assert.DoesNotContain(frmCondition.lcondition, c => c.sCode == "HotelID");
                frmCondition.SetValue("CName", "O'Neil楼", "=");
                // The quote is doubled. bBuilding's select takes its condition as a where clause,
                // while bPayType's, below, takes an and.
                Assert.Equal(" where bBuilding.CName = 'O''Neil楼'", frm.sWhere);
                DataTable dt = Soap.SelectBuilding(FRTSysSoap.GetHeader(), SysVar.HotelID, frm.sWhere);
                Assert.Equal("B", dt.Rows.Cast<DataRow>().Single()["BuildingID"]);
            }
            Soap.InsertbPayType(FRTSysSoap.GetHeader(), new bPayType { HotelID = "0001", SettleID = "01", CName = "现金" });
            Soap.InsertbPayType(FRTSysSoap.GetHeader(), new bPayType { HotelID = "0001", SettleID = "02", CName = "支票" });
            using (frmCondition frm = new frmCondition("bPayType"))
            {
                frmCondition.SetValue("CName", "支", "like");
                // like wraps the value in % on both sides.
                Assert.Equal(" and bPayType.CName like '%支%'", frm.sWhere);
                Assert.Equal("02", Soap.SelectPayType(FRTSysSoap.GetHeader(), SysVar.HotelID, frm.sWhere).Rows.Cast<DataRow>().Single()["SettleID"]);
            }
            using (new frmCondition("R002"))
                Assert.Null(frmCondition.lcondition);
            TestDb.Exec("insert into bReport (HotelID, Code) values ('0001','R1')");
            // A name that is not a plain table gives no conditions, and the statement in it is not
            // run: bReport keeps its one row.
            using (new frmCondition("bHotel;delete from bReport;--"))
                Assert.Null(frmCondition.lcondition);
            Assert.Equal(1, TestDb.Query("select * from bReport").Rows.Count);
        }

        [Fact]
        public void FrmGetCode_ListsTheKindAndReturnsTheChosenCode()
        {
            TestDb.Use();
            Soap.InsertbSettleClass(FRTSysSoap.GetHeader(), new bSettleClass { HotelID = "0001", ClassID = "1", CName = "现金类" });
            Soap.InsertbSettleClass(FRTSysSoap.GetHeader(), new bSettleClass { HotelID = "0001", ClassID = "2", CName = "信用卡类" });
            using (frmGetCode frm = new frmGetCode("bSettleClass"))
            {
                frm.Show();
                DataGridView dgv = Ui.Find<DataGridView>(frm, g => true);
                Assert.Equal(2, dgv.Rows.Count);
                // Typing in the box filters the list; only 信用卡类 matches.
                Ui.Find<TextBox>(frm, t => true).Text = "信用";
                Assert.Equal(1, dgv.Rows.Count);
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Ui.Click(frm, "确定");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("2", frm.sCode);
            }
        }

        [Fact]
        public void CmbCode_LoadsItsKindsCodes()
        {
            TestDb.Use();
            // The '0002' row belongs to another hotel, so only two types are listed.
            TestDb.Exec("insert into bConsumeType (HotelID, CONSTYPE, CName) values ('0001','01','酒水'), ('0001','02','香烟'), ('0002','03','其他')");
            TestDb.Exec("insert into bCode values ('0001','MsgCategory','M','留言'), ('0001','MsgSendMode','C','电话')");
            cmbCode cmb = new cmbCode { IsList = true, CodeType = SysVar.TCodeKind.cConsumeType };
            cmb.InitValue();
            Assert.Equal(2, cmb.Items.Count);
            cmb.SelectValue = "02";
            Assert.Equal("香烟", cmb.SelectText);
            cmb.CodeType = SysVar.TCodeKind.MsgCategory;
            cmb.InitValue();
            // Only the MsgCategory row is loaded; the MsgSendMode row is of another kind.
            Assert.Equal("留言", cmb.Items.Single().Text);
        }

        [Fact]
        public void CommPage_BuildsATilePerRowAndReportsTheClickedKey()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Rows.Add("01", "酒水");
            dt.Rows.Add("02", "香烟");
            CommPage page = new CommPage();
            page.DefListField.Add("Code");
            page.DefListField.Add("Name");
            page.KeyField = "Code";
            page.RoomData = dt;
            string clicked = null;
            // The event passes the clicked tile, whose RMNo holds the KeyField value.
            page.ClickRoomEvent += o => clicked = ((ComFunBar)o).RMNo;
            page.InitRoom();
            ComFunBar bar = Ui.Find<ComFunBar>(page, b => b.RMNo == "02");
            Assert.Contains("香烟", bar.Text);
            bar.PerformClick();
            Assert.Equal("02", clicked);
            Assert.True(bar.Selected);
            // Clicking a tile selects only that tile.
            Assert.False(Ui.Find<ComFunBar>(page, b => b.RMNo == "01").Selected);
        }

        [Fact]
        public void FrmSelBillAndCSys_ReadOpenAccountsAndTheShift()
        {
            TestDb.Use();
            // 张三's account is settled, so only 李四's is listed. BID 2 assumes the rows get IDs 1
            // and 2.
            TestDb.Exec("insert into fAccount (HotelID, RMNo, GstName, Settled) values ('0001','8101','张三',1), ('0001','8102','李四',0)");
            using (frmSelBill frm = new frmSelBill(0, 1))
            {
                frm.Show();
                DataGridView dgv = Ui.Find<DataGridView>(frm, g => true);
                Assert.Equal(1, dgv.Rows.Count);
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Ui.Click(frm, "确定");
                Assert.Equal(2, frm.BID);
            }
            // With no shift rows the class is empty.
            Assert.Equal("", CSys.GetClassID());
            TestDb.Exec("insert into bCashClasses (HotelID, CLASSID, CName, Status) values ('0001','1','早班',0), ('0001','2','中班',1)");
            // The shift with Status 1 is taken, not the first row.
            Assert.Equal("2", CSys.GetClassID());
        }

        [Fact]
        public void ModelEx_MovesARowIntoTaggedControlsAndBack()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BuildingID");
            dt.Columns.Add("CName");
            dt.Rows.Add("A", "一号楼");
            Form f = new Form();
            Panel p = new Panel();
            f.Controls.Add(p);
            p.Controls.Add(new TextBox { Tag = "BuildingID" });
            // The Tag is matched to the column CName whatever its case.
            p.Controls.Add(new TextBox { Tag = "cname" });
            ModelEx.ModelEx.SetControlValue(f.Controls, dt.Rows[0], true);
            Assert.Equal("一号楼", Ui.Find<TextBox>(f, t => (string)t.Tag == "cname").Text);
            Ui.Find<TextBox>(f, t => (string)t.Tag == "cname").Text = "二号楼";
            bBuilding b = new bBuilding();
            ModelEx.ModelEx.GetControlValue(f.Controls, b, true);
            Assert.Equal("A", b.BuildingID);
            Assert.Equal("二号楼", b.CName);
        }
    }
}
