/*
 * Lists the work groups for the current hotel in a grid and lets the user filter, add, edit and
 * delete them through a remote service client. Every read goes through SelectuGroup with the hotel
 * ID and a where-clause string, and the result table is bound to the grid. After a reload, the
 * previously selected row index is reselected, and a label shows the row count. Add, edit and
 * delete each end with a reload when they succeed, so the grid reflects the service's current
 * state.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseTools;
using FRTClient.FRT;
using FRTClient.FRTSys;
using BaseTools.UI;
using SysLib;

namespace SysSetupModule
{
    public partial class GroupSet : ctrlBase
    {
        /// <summary>
        /// Holds the mode (Add or Edit) handed to GroupEdit; it is set just before each dialog
        /// opens.
        /// </summary>
        SysVar.TStat tstat;
        public GroupSet()
        {
            InitializeComponent();
            // With auto-generation off, only the designer's columns appear, each bound through its
            // DataPropertyName.
            dgvGroup.AutoGenerateColumns = false;
            
            // Starting on index 0 selects the ID filter, but the text box is empty at startup, so
            // the first load fetches every group.
            cmbCondition.SelectedIndex = 0;
            ShowGrid();
        }

        private void ShowGrid()
        {
            DataTable dt = null;
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            // Clauses are single-quoted literals: "12" on index 0 gives " where GroupID='12' ",
            // while "a1" shows a message and leaves dt null, which empties the grid.
            if (cmbCondition.SelectedIndex != -1)//设置过滤条件
            {
                if (!string.IsNullOrEmpty(txtCondition.Text))
                {
                    string sCondition = txtCondition.Text.Trim();
                    switch (cmbCondition.SelectedIndex)
                    {
                        case 0://岗位编码
                            if (Utils.CommUtil.IsNumber(sCondition))
                                dt = soap.SelectuGroup(FRTSysSoap.GetHeader(),
                                    SysVar.HotelID, " where GroupID='" + sCondition + "' ");
                            else
                                MessageBox.Show("岗位ID转入错误！", "提示", MessageBoxButtons.OK);
                            break;
                        case 1://岗位名称
                            dt = soap.SelectuGroup(FRTSysSoap.GetHeader(),
                                    SysVar.HotelID, " where GroupName='" + sCondition.Replace("'", "''") + "' ");
                            break;
                    }
                }
                else//条件为空
                {
                    dt = soap.SelectuGroup(FRTSysSoap.GetHeader(),
                                    SysVar.HotelID, "");
                }
            }
            else
            {
                dt = soap.SelectuGroup(FRTSysSoap.GetHeader(),
                                    SysVar.HotelID, "");
            }
            
           
            // Selection is restored by position, not by ID: if row 3 was selected and the new
            // table has at least 4 rows, row 3 is selected again; otherwise the grid keeps its
            // default selection.
            int iCurRowIndex = -1;
            if (dgvGroup.SelectedRows.Count > 0)
                iCurRowIndex = dgvGroup.SelectedRows[0].Index;
            dgvGroup.DataSource = dt;
            if (iCurRowIndex != -1 && dgvGroup.Rows.Count > iCurRowIndex)
                dgvGroup.Rows[iCurRowIndex].Selected = true;
            lbNum.Text = dgvGroup.Rows.Count.ToString();
        }

        /// <summary>
        /// Passes sWhere to the service unchanged, so the caller must supply a complete clause or
        /// an empty string.
        /// </summary>
        public void ShowGrid(string sWhere)
        {
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            int iCurRowIndex = -1;
            DataTable dt = soap.SelectuGroup(FRTSysSoap.GetHeader(),
                                    SysVar.HotelID, sWhere);
            if (dgvGroup.SelectedRows.Count > 0)
                iCurRowIndex = dgvGroup.SelectedRows[0].Index;
            dgvGroup.DataSource = dt;
            if (iCurRowIndex != -1 && dgvGroup.Rows.Count > iCurRowIndex)
                dgvGroup.Rows[iCurRowIndex].Selected = true;
            lbNum.Text = dgvGroup.Rows.Count.ToString();
        }

        protected override void btnSearch_Click(object sender, EventArgs e)
        {
            ShowGrid();
        }

        protected override void btnDetail_Click(object sender, EventArgs e)
        {
            using (frmCondition fc = new frmCondition("uGroup"))
            {
                if (fc.ShowDialog() == DialogResult.OK)
                {
                    // Runs only when the condition dialog closes with OK; its sWhere replaces the
                    // box-based filter for this load.
                    ShowGrid(fc.sWhere);
                }
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            tstat = SysVar.TStat.Add;
            // Add mode gets this form, while edit mode gets the selected DataRow.
            using (GroupEdit ge = new GroupEdit(tstat, this))
            {
                if (ge.ShowDialog() == DialogResult.OK)
                {
                    ShowGrid();
                }
            }
        }

        protected override void btnModi_Click(object sender, EventArgs e)
        {
            if (dgvGroup.Rows.Count <= 0)
                return;

            if (dgvGroup.SelectedRows.Count > 0)
            {
                int iCurRowIndex = dgvGroup.SelectedRows[0].Index;
                tstat = SysVar.TStat.Edit;
                DataRowView drv = dgvGroup.SelectedRows[0].DataBoundItem as DataRowView;
                // If the bound item is not a DataRowView, the row is taken from the bound table at
                // the grid's row index.
                DataRow dr = drv != null ? drv.Row : (dgvGroup.DataSource as DataTable).Rows[iCurRowIndex];
                using (GroupEdit ge = new GroupEdit(tstat, dr))
                {
                    if (ge.ShowDialog() == DialogResult.OK)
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

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvGroup.Rows.Count <= 0)
                return;

            if (dgvGroup.SelectedRows.Count > 0)
            {
                int iCurRowIndex = dgvGroup.SelectedRows[0].Index;
                if (MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // The ID comes from the grid's colGroupID cell, so the row must still be bound
                    // when this runs.
                    string sID = dgvGroup.Rows[iCurRowIndex].Cells["colGroupID"].Value.ToString();
                    FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
                    uGroup ug = new uGroup();
                    ug.HotelID = SysVar.HotelID;
                    ug.GroupID = sID;
                    // Only HotelID and GroupID are set, so the service identifies the record by
                    // these two keys.
                    if (soap.DeleteuGroup(FRTSysSoap.GetHeader(), ug))
                    {
                        MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                        ShowGrid();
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

        private void dgvGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives index -1 and is ignored; any other row reuses
            // the edit handler, which does not read its arguments.
            if (e.RowIndex == -1)
                return;

            btnModi_Click(null, null);
        }
    }
}
