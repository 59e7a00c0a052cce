/*
 * Lists the current hotel's buildings in a read-only grid, fetched through the SelectBuilding SOAP
 * call with a where-clause fragment. That fragment is an exact match on code or Chinese name,
 * built from the combo box and text box, or comes whole from the frmCondition dialog. Add and edit
 * open a modal BuildingEdit and reload the grid only when it returns OK. Delete sends just HotelID
 * and BuildingID. Every reload tries to reselect the row at the same index and updates the
 * row-count label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SysLib;
using FRTClient.FRTSys;
using BaseTools.UI;
using System.Data;
using FRTClient.FRT;
using BaseTools.Controls;


namespace SysSetupModule
{
    public partial class BuildingSet : ctrlBase
    {
        /// <summary>
        /// Set just before a BuildingEdit dialog is opened and passed into it, so the dialog knows
        /// whether it is adding or editing.
        /// </summary>
        private SysVar.TStat tstat;

        public BuildingSet()
        {
            InitializeComponent();
            // Off so only the five designer columns appear, bound by DataPropertyName, instead of
            // one column per table field.
            this.dgvBuild.AutoGenerateColumns = false;
            // Index 0 makes the code (BuildingID) column the default filter; the first load still
            // returns all rows because the text box starts empty.
            this.cmbCondition.SelectedIndex = 0;
            this.ShowGrid();
        }

        private void ShowGrid()
        {

            DataTable dt = null;
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            if (this.cmbCondition.SelectedIndex != -1)
            {
                // The emptiness test uses the untrimmed text, so whitespace-only input trims to ""
                // and filters on an empty value rather than listing everything.
                if (!string.IsNullOrEmpty(this.txtCondition.Text))
                {
                    // Single quotes are doubled so the value stays inside the quoted literal, e.g.
                    // O'Hara becomes where bBuilding.CName='O''Hara'.
                    string sCondition = this.txtCondition.Text.Trim().Replace("'", "''");
                    switch (this.cmbCondition.SelectedIndex)
                    {
                        case 0:
                            dt = soap.SelectBuilding(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " where bBuilding.BuildingID='" + sCondition + "'");
                            break;

                        case 1:
                            dt = soap.SelectBuilding(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " where bBuilding.CName='" + sCondition + "'");
                            break;
                    }
                }
                else
                {
                    dt = soap.SelectBuilding(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, "");
                }

            }
            else
            {
                dt = soap.SelectBuilding(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, "");
            }

            // Reselection is by position, not by key: if row 5 was selected and the new table has
            // 3 rows, nothing is selected; if rows shifted, a different building is highlighted.
            int nCurr = -1;
            if (this.dgvBuild.SelectedRows.Count > 0) nCurr = this.dgvBuild.SelectedRows[0].Index;
            this.dgvBuild.DataSource = dt;
            if (nCurr != -1 && this.dgvBuild.Rows.Count > nCurr) this.dgvBuild.Rows[nCurr].Selected = true;
            this.lbNum.Text = this.dgvBuild.Rows.Count.ToString();
        }

        /// <summary>
        /// Public so other code can reload with an arbitrary where fragment; here btnDetail_Click
        /// uses it with the dialog's sWhere.
        /// </summary>
        public void ShowGrid(string sWhere)
        {
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            DataTable dt = soap.SelectBuilding(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, sWhere);

            int nCurr = -1;
            if (this.dgvBuild.SelectedRows.Count > 0) nCurr = this.dgvBuild.SelectedRows[0].Index;
            this.dgvBuild.DataSource = dt;
            if (nCurr != -1 && this.dgvBuild.Rows.Count > nCurr) this.dgvBuild.Rows[nCurr].Selected = true;
            this.lbNum.Text = this.dgvBuild.Rows.Count.ToString();
        }
        protected override void btnSearch_Click(object sender, EventArgs e)
        {
            this.ShowGrid();
        }

        protected override void btnDetail_Click(object sender, EventArgs e)
        {
            using (frmCondition frm = new frmCondition("bBuilding"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid(frm.sWhere);
                }
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            this.tstat = SysVar.TStat.Add;

            using (BuildingEdit frm = new BuildingEdit(this.tstat, this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid();
                }
            }
            
        }

        protected override void btnModi_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently, before the "please select" message is reached.
            if (this.dgvBuild.Rows.Count <= 0) return;
            if (this.dgvBuild.SelectedRows.Count > 0)
            {
                int nIdx = this.dgvBuild.SelectedRows[0].Index;
                this.tstat = SysVar.TStat.Edit;
                // The edit dialog receives the bound DataRow from the DataTable itself, not a copy
                // of the cell values.
                DataRow dr = (this.dgvBuild.Rows[nIdx].DataBoundItem as DataRowView).Row;

                using (BuildingEdit frm = new BuildingEdit(tstat, dr))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.ShowGrid();
                    }
                }

                
            }
            else
            {
                MessageBox.Show("请选择要修改的信息！", "提示", MessageBoxButtons.OK);
            }
        }

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            if (this.dgvBuild.Rows.Count <= 0) return;
            if (this.dgvBuild.SelectedRows.Count > 0)
            {
                int nIdx = this.dgvBuild.SelectedRows[0].Index;
                if (MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Read through the column named BuildingID, which the designer binds to the
                    // BuildingID field.
                    string sBuildingID = this.dgvBuild.Rows[nIdx].Cells["BuildingID"].Value.ToString();
                    FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
                    bBuilding build = new bBuilding();
                    build.HotelID = SysLib.SysVar.HotelID;
                    build.BuildingID = sBuildingID;
                    if (soap.DeletebBuilding(FRTSysSoap.GetHeader(), build))
                    {
                        MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                        this.ShowGrid();
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的信息！", "提示", MessageBoxButtons.OK);
            }
        }

        private void dgvBuilding_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row. Double-clicking a data row reuses the edit
            // path, whose arguments are ignored, so passing nulls is fine.
            if (e.RowIndex == -1) return;
            this.btnModi_Click(null, null);
        }

    }
}
