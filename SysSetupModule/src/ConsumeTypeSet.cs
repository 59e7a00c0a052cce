/*
 * Lists the current hotel's consumption types in a read-only grid, filled from a SOAP service, and
 * lets the user filter, add, edit and delete them. Both ShowGrid overloads send a where fragment
 * to SelectConsumeType and rebind the grid. They then reselect the previously selected row index
 * when it still exists and update the row count label. Add and edit open ConsumeTypeEdit and
 * refresh on OK, while delete sends the hotel ID and type code to the service. Double-clicking a
 * data row goes through the edit handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseTools.UI;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;
using Utils;

namespace SysSetupModule {
    public partial class ConsumeTypeSet : ctrlBase {

        public ConsumeTypeSet() {
            this.InitializeComponent();
            this.cmbCondition.SelectedIndex = 0;
            // Only the designer columns appear, each bound through its DataPropertyName. The combo
            // starts at index 0, so a search first filters by ID.
            this.dgvConsumeType.AutoGenerateColumns = false;
            this.ShowGrid();
        }

        /// <summary>
        /// Combo indexes 0, 1 and 2 follow the item order ID, CONSTYPE, CName. No combo selection
        /// or empty text sends an empty filter and returns every row.
        /// </summary>
        public void ShowGrid() {
            DataTable dt = null;
            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
            if (this.cmbCondition.SelectedIndex != -1) {
                if (!string.IsNullOrEmpty(this.txtCondition.Text)) {
                    // Single quotes are doubled so the text stays inside the quoted literal, for
                    // example O'Neil becomes O''Neil. Trimming runs after the empty check, so
                    // whitespace-only text searches for an empty value.
                    string tag = this.txtCondition.Text.Trim().Replace("'", "''");
                    switch (this.cmbCondition.SelectedIndex) {
                        case 0:
                            dt = client.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, " and " + "ID = '" + tag + "'");
                            break;
                        case 1:
                            dt = client.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, " and " + "CONSTYPE = '" + tag + "'");
                            break;
                        case 2:
                            dt = client.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, " and " + "CName = '" + tag + "'");
                            break;
                    }
                } else {
                    dt = client.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, "");
                }
            } else {
                dt = client.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, "");
            }
            // The selected index is read before rebinding. It is restored only if the new table is
            // long enough, for example row 5 needs at least 6 rows.
            int selectIndex = -1;
            if (this.dgvConsumeType.SelectedRows.Count > 0) selectIndex = this.dgvConsumeType.SelectedRows[0].Index;
            this.dgvConsumeType.DataSource = dt;
            if (selectIndex != -1 && this.dgvConsumeType.Rows.Count > selectIndex) this.dgvConsumeType.Rows[selectIndex].Selected = true;
            this.lbNum.Text = this.dgvConsumeType.Rows.Count.ToString();
        }

        /// <summary>
        /// sWhere goes to the service unchanged, as built by frmCondition for bConsumeType.
        /// </summary>
        public void ShowGrid(string sWhere) {
            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable dt = client.SelectConsumeType(FRTSysSoap.GetHeader(), SysVar.HotelID, sWhere);
            int selectIndex = -1;
            if (this.dgvConsumeType.SelectedRows.Count > 0) selectIndex = this.dgvConsumeType.SelectedRows[0].Index;
            this.dgvConsumeType.DataSource = dt;
            if (selectIndex != -1 && this.dgvConsumeType.Rows.Count > selectIndex) this.dgvConsumeType.Rows[selectIndex].Selected = true;
            this.lbNum.Text = this.dgvConsumeType.Rows.Count.ToString();
        }

        protected override void btnSearch_Click(object sender, EventArgs e) {
            this.ShowGrid();
        }

        protected override void btnDetail_Click(object sender, EventArgs e) {
            using (frmCondition frmCondition = new frmCondition("bConsumeType")) {
                if (frmCondition.ShowDialog() == DialogResult.OK) {
                    this.ShowGrid(frmCondition.sWhere);
                }
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e) {
            this.tstat = SysVar.TStat.Add;
            // Adding passes this form to the dialog, while editing passes the selected DataRow
            // instead.
            using (ConsumeTypeEdit  frmEdit = new ConsumeTypeEdit(this.tstat,this)){
                if (frmEdit.ShowDialog() == DialogResult.OK) {
                    this.ShowGrid();
                }
            }
        }

        protected override void btnModi_Click(object sender, EventArgs e) {
            if (this.dgvConsumeType.Rows.Count == 0) return;
            if (this.dgvConsumeType.SelectedRows.Count > 0) {
                int selectIndex = this.dgvConsumeType.SelectedRows[0].Index;
                tstat = SysVar.TStat.Edit;
                // The grid is bound to a DataTable, so each row's DataBoundItem is a DataRowView
                // wrapping the source row.
                DataRow drTmp = (this.dgvConsumeType.Rows[selectIndex].DataBoundItem as DataRowView).Row;
                using (ConsumeTypeEdit frmEdit = new ConsumeTypeEdit(tstat, drTmp)){
                    if (frmEdit.ShowDialog() == DialogResult.OK) {
                        this.ShowGrid();
                    }
                }
            } else {
                MessageBox.Show("请选择要修改的信息！", "提示", MessageBoxButtons.OK);
            }

            // This refresh runs whatever the dialog result or selection was, so an OK edit reloads
            // the grid twice.
            this.ShowGrid();
        }

        protected override void btnDel_Click(object sender, EventArgs e) {
            if (this.dgvConsumeType.Rows.Count == 0) return;
            if (this.dgvConsumeType.SelectedRows.Count > 0) {
                int selectIndex = this.dgvConsumeType.SelectedRows[0].Index;
                if (DialogResult.Yes == MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                    // A type is deleted by its CONSTYPE code together with HotelID, and the ID
                    // column is not sent.
                    string sConType = this.dgvConsumeType.Rows[selectIndex].Cells["CONSTYPE"].Value.ToString();
                    FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
                    bConsumeType consume = new bConsumeType();
                    consume.HotelID = SysVar.HotelID;
                    consume.CONSTYPE = sConType;

                    if (client.DeletebConsumeType(FRTSysSoap.GetHeader(), consume)) {
                        MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                        this.ShowGrid();
                    } else MessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK);
                }
            } else {
                MessageBox.Show("请选择要删除的信息！", "提示", MessageBoxButtons.OK);
            }
        }

        private void dgvConsumeType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a header cell gives RowIndex -1 and opens nothing. The edit handler
            // is called with null arguments, which it does not read.
            if (e.RowIndex == -1)
                return;

            btnModi_Click(null,null);
        }
    }
}
