/*
 * A modal picker that lets the user choose either an open account (room number, account and guest
 * name) or one bill of an account, and hands the choice back through public fields. The
 * constructor loads data from the house web service and shows only one of the two grids, chosen by
 * the selection type. The OK button and the double-click handlers copy values from the chosen row,
 * then set DialogResult to OK, which closes the dialog. Callers read sRMNo, AccID, GuestName or
 * Folio after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FRTClient;
using SysLib;
using Utils;
using FRTClient.FRT;

namespace HouseModule
{
    public partial class frmSelRoom : Form
    {
        public string sRMNo;
        public int AccID;
        public int Folio; //帐单编号

        private string _SelType;
        public string GuestName;

        /// <summary>
        /// 账号编号,房号,帐单编号
        /// </summary>
        /// <param name="SelType">查询的查询类别，AccID 帐号编号，Folio:帐单编号，RMNo:房号</param>
        /// <param name="strID">查询的编号</param>
        public frmSelRoom(string SelType, string strID)
        {
            InitializeComponent();
            // Turning auto-generation off limits each grid to its designer columns, which bind
            // through DataPropertyName.
            dgvFolio.AutoGenerateColumns = false;
            dgvgrest.AutoGenerateColumns = false;

            _SelType = SelType;
            //取得数据.
            DataTable dt = new DataTable();
            // The room-number and account types list the open accounts; other types list the bills
            // of the account strID.
            FRTClient.FRTHouse.FRTHouseSoapClient soapHouse = FRTHouseSoap.GetSoap(SysVar.FRTIP);
            if (SelType == "RMNo" || SelType == "AccID")
            {
                dgvFolio.Visible = false; //隐藏帐单
                dt = soapHouse.SelectOpenAccID(FRTHouseSoap.GetHeader(), SysVar.HotelID, "");
                dgvgrest.DataSource = dt;
            }
            else
            {
                dgvgrest.Visible = false;
                // Once the account grid is hidden, the bill grid fills the panel instead of
                // keeping its fixed designer size.
                dgvFolio.Dock = DockStyle.Fill;
                dgvFolio.DataSource = soapHouse.SelectFolio(FRTHouseSoap.GetHeader(), SysVar.HotelID, strID);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, so nothing is picked.
            if (e.RowIndex == -1) return;
            sRMNo = ParamUtil.ToStr(dgvgrest.Rows[e.RowIndex].Cells["Colrmno"].Value);
            AccID = ParamUtil.ToInt(dgvgrest.Rows[e.RowIndex].Cells["ColAccID"].Value);
            GuestName = ParamUtil.ToStr(dgvgrest.Rows[e.RowIndex].Cells["ColGerstName"].Value);
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int row;
            // This repeats the constructor's test, so values are read from the grid that is
            // visible.
            if (_SelType == "RMNo" || _SelType == "AccID")
            {
                if (dgvgrest.SelectedRows.Count > 0)
                {
                    row = dgvgrest.SelectedRows[0].Index;
                    sRMNo = ParamUtil.ToStr(dgvgrest.Rows[row].Cells["Colrmno"].Value);
                    AccID = ParamUtil.ToInt(dgvgrest.Rows[row].Cells["ColAccID"].Value);
                    GuestName = ParamUtil.ToStr(dgvgrest.Rows[row].Cells["ColGerstName"].Value);
                }
            }
            else
            {
                if (dgvFolio.SelectedRows.Count > 0)
                {
                    row = dgvFolio.SelectedRows[0].Index;
                    Folio = ParamUtil.ToInt(dgvFolio.Rows[row].Cells["ColFolioID"].Value);
                }
            }
            // With no row selected, the dialog still returns OK and the fields keep their previous
            // values.
            DialogResult = DialogResult.OK;
        }

        private void dgvFolio_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // With full-row selection, the double-clicked row is the selected one.
            int row = dgvFolio.SelectedRows[0].Index;
            Folio = ParamUtil.ToInt(dgvFolio.Rows[row].Cells["ColFolioID"].Value);
            DialogResult = DialogResult.OK;
        }
    }
}
