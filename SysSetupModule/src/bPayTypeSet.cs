/*
 * Lists the hotel's pay types in a grid and lets the user search, add, edit and delete them. Every
 * refresh goes through one of the ShowGrid overloads. Each one fetches a DataTable from the SOAP
 * service for SysVar.HotelID with a filter clause, rebinds the grid, restores the old selection by
 * row index and updates the count label. Add and edit open bPayTypeEdit in the mode stored in
 * tstat and refresh only when the dialog returns OK. Delete sends the selected row's SettleID.
 * Double-clicking a data row takes the same path as the edit button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SysLib;
using FRTClient;
using BaseTools.UI;
using FRTSys = FRTClient.FRTSys;
using FRT = FRTClient.FRT;

namespace SysSetupModule
{
    public partial class bPayTypeSet : ctrlBase
    {
        /// <summary>
        /// Mode passed to bPayTypeEdit; it is set to Add or Edit just before the dialog opens, so
        /// it only holds the last mode chosen.
        /// </summary>
        private SysVar.TStat tstat;

        public bPayTypeSet()
        {
            InitializeComponent();
            // Columns come from the designer and bind by DataPropertyName; with auto-generation
            // off, extra DataTable fields do not appear as columns.
            dgvbPayType.AutoGenerateColumns = false;
            // Index 0 is the first filter item, so a search with text filters by SettleID until
            // the user picks another field.
            cmbCondition.SelectedIndex = 0;
            // The grid loads while the control is being constructed, so the service is called as
            // soon as it is created.
            ShowGrid();
        }

        /// <summary>
        /// 显示表格数据
        /// </summary>
        public void ShowGrid()
        {
            FRTSys.FRTSysSoapClient client = FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable dt = null;
            string strColumn;
            int intOldrowindex;

            // With no field chosen or with empty text, an empty filter string is sent instead of
            // an " and ..." clause.
            if (cmbCondition.SelectedIndex != -1)
            {
                if (!string.IsNullOrEmpty(txtCondition.Text))
                {
                    // Trims the text and doubles each single quote, so O'Hare becomes O''Hare
                    // before it is placed between quotes in the clause.
                    strColumn = txtCondition.Text.Trim().Replace("'", "''");
                    switch (cmbCondition.SelectedIndex)
                    {
                        case 0:
                            // Exact match on the settle ID; text "01" gives the clause " and
                            // bPayType.SettleID = '01'".
                            dt = client.SelectPayType(FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, " and bPayType.SettleID = '" + strColumn + "'");
                            break;
                        case 1:
                            dt = client.SelectPayType(FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, " and bPayType.CName = '" + strColumn + "'");
                            break;
                    }
                }
                else
                {
                    dt = client.SelectPayType(FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, "");
                }
            }
            else
            {
                dt = client.SelectPayType(FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, "");
            }

            //记录表格选定的行索引
            intOldrowindex = -1;
            // Selection is remembered by position, not by SettleID, so after a rebind the same
            // index may point at a different pay type.
            if (dgvbPayType.SelectedRows.Count > 0)
                intOldrowindex = dgvbPayType.SelectedRows[0].Index;

            // Rebinding resets the selection. The check below skips the restore when the new table
            // is shorter: an old index of 5 with only 4 rows keeps the default selection.
            dgvbPayType.DataSource = dt;
            //找到原来的行的索引
            if (intOldrowindex != -1 && dgvbPayType.Rows.Count > intOldrowindex)
                dgvbPayType.Rows[intOldrowindex].Selected = true;

            lbNum.Text = dgvbPayType.Rows.Count.ToString();

        }

        /// <summary>
        /// Takes strWhere from frmCondition unchanged; later refreshes after add, edit or delete
        /// call the other overload, which reapplies the simple filter instead.
        /// </summary>
        public void ShowGrid(string strWhere)
        {
            FRTSys.FRTSysSoapClient client = FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable dt = client.SelectPayType(FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, strWhere);
            //记录表格选定的行索引
            int intOldrowindex = -1;
            if (dgvbPayType.SelectedRows.Count > 0)
                intOldrowindex = dgvbPayType.SelectedRows[0].Index;

            dgvbPayType.DataSource = dt;

            //找到原来的行的索引
            if (intOldrowindex != -1 && dgvbPayType.Rows.Count > intOldrowindex)
                dgvbPayType.Rows[intOldrowindex].Selected = true;

            lbNum.Text = dgvbPayType.Rows.Count.ToString();
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSearch_Click(object sender, EventArgs e)
        {
            ShowGrid();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDetail_Click(object sender, EventArgs e)
        {
            // Cancelling the condition dialog leaves the grid as it was.
            using (frmCondition frm = new frmCondition("bPayType"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowGrid(frm.sWhere);
                }
            }
        }

        /// <summary>
        /// 删除付款方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently; the prompt below appears only when rows exist but
            // none is selected.
            if (dgvbPayType.Rows.Count <= 0) return;

            //得到当前点中的行
            if (dgvbPayType.SelectedRows.Count > 0)
            {
                int selectRowIndex = dgvbPayType.SelectedRows[0].Index;

                if (MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only HotelID and SettleID are filled in the model sent for deletion.
                    string strSettleid = dgvbPayType.Rows[selectRowIndex].Cells["colSettleID"].Value.ToString();
                    FRTSys.FRTSysSoapClient client = FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
                    FRTSys.bPayType model = new FRTSys.bPayType();

                    model.HotelID = SysVar.HotelID;
                    model.SettleID = strSettleid;

                    // The service's bool result decides the message, and the grid is refreshed
                    // only on success.
                    if (client.DeletebPayType(FRT.FRTSysSoap.GetHeader(), model))
                    {
                        MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK);
                        ShowGrid();
                    }
                    else
                        MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的信息！", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 新增付款方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            tstat = SysVar.TStat.Add;

            // The add dialog receives this control, while the edit dialog receives the selected
            // DataRow.
            using (bPayTypeEdit frm = new bPayTypeEdit(tstat, this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowGrid();
                }
            }
        }

        /// <summary>
        /// 修改付款方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnModi_Click(object sender, EventArgs e)
        {
            if (dgvbPayType.Rows.Count <= 0) return;

            if (dgvbPayType.SelectedRows.Count > 0)
            {
                tstat = SysVar.TStat.Edit;
                //得到当前点中的行
                int selectRowIndex = dgvbPayType.SelectedRows[0].Index;
                // The cast relies on the grid being bound to a DataTable, as both ShowGrid
                // overloads do.
                DataRow dr = (dgvbPayType.Rows[selectRowIndex].DataBoundItem as DataRowView).Row;

                using (bPayTypeEdit frm = new bPayTypeEdit(tstat, dr))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ShowGrid();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要修改的信息！", "提示", MessageBoxButtons.OK);
            }
        }

        private void dgvbPayType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored; full-row single selection
            // means the clicked row is the selected one.
            if (e.RowIndex == -1) return;

            // Passes null sender and event args, which btnModi_Click does not use.
            btnModi_Click(null, null);
        }
    }
}
