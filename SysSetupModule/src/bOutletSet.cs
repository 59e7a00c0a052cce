/*
 * Shows the current hotel's outlet records in a read-only grid and runs search, filter, add, edit
 * and delete through the FRTSys SOAP service's dtGetOutle and DeletebOutlet calls. The
 * constructor, the search and filter buttons, a confirmed successful delete and an OK from
 * bOutletEdit all reload through one of the two ShowGrid overloads. Those overloads rebind the
 * grid, reselect the prior row index when it still exists and write the row count to lbNum.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SysSetupModule
{
    /// <summary>
    /// 设置系统营业点
    /// </summary>
    public partial class bOutletSet : BaseTools.UI.ctrlBase
    {
        /// <summary>
        /// Mode for bOutletEdit; btnAdd_Click sets Add, and btnModi_Click sets Edit only once a row
        /// is selected.
        /// </summary>
        SysLib.SysVar.TStat tstat;
        public bOutletSet()
        {
            InitializeComponent();
            // Index 0 makes the quick search match on outlet code by default.
            this.cmbCondition.SelectedIndex = 0;
            // Disabled before the first ShowGrid so the grid shows only the designer columns bound
            // by DataPropertyName.
            this.dgvOutlet.AutoGenerateColumns = false;
            this.ShowGrid();
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        public void ShowGrid()
        {
            DataTable dt;
            FRTClient.FRTSys.FRTSysSoapClient s = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            if ((cmbCondition.SelectedIndex != -1) && (!String.IsNullOrEmpty(txtCondition.Text)))
            {
                if (cmbCondition.SelectedIndex == 0)
                {
                    // The fragment begins with where and names bOutlet.Code; quotes in the trimmed
                    // text are doubled, so Tom's becomes 'Tom''s'. Index 1 switches to
                    // bOutlet.CName.
                    dt = s.dtGetOutle(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " where bOutlet.Code = '" + txtCondition.Text.Trim().Replace("'", "''") + "'");
                }
                else
                {
                    dt = s.dtGetOutle(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " where bOutlet.CName = '" + txtCondition.Text.Trim().Replace("'", "''") + "'");
                }

            }
            else
            {
                // With no mode or empty text, the service gets an empty filter string.
                dt = s.dtGetOutle(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, "");
            }
            int i = -1;
            // Saved before rebinding because the new DataSource replaces all rows; if 3 rows
            // remain and index 3 was selected, no row is reselected.
            if (dgvOutlet.SelectedRows.Count > 0) i = dgvOutlet.SelectedRows[0].Index;
            this.dgvOutlet.DataSource = dt;
            if (i != -1 && this.dgvOutlet.Rows.Count > i) this.dgvOutlet.Rows[i].Selected = true;
            this.lbNum.Text = this.dgvOutlet.Rows.Count.ToString();
        }

        /// <summary>
        /// 显示查询的信息
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        public void ShowGrid(string sWhere)
        {
            FRTClient.FRTSys.FRTSysSoapClient s = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            // sWhere is forwarded unchanged, without the quote doubling done on the search path.
            DataTable dt = s.dtGetOutle(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, sWhere);
            int i = -1;
            if (dgvOutlet.SelectedRows.Count > 0) i = dgvOutlet.SelectedRows[0].Index;
            this.dgvOutlet.DataSource = dt;
            if (i != -1 && this.dgvOutlet.Rows.Count > i) this.dgvOutlet.Rows[i].Selected = true;
            this.lbNum.Text = this.dgvOutlet.Rows.Count.ToString();
        }
        /// <summary>
        /// 搜索
        /// </summary>
        protected override void btnSearch_Click(object sender, EventArgs e)
        {
            this.ShowGrid();
        }
        /// <summary>
        /// 筛选
        /// </summary>
        protected override void btnDetail_Click(object sender, EventArgs e)
        {
            // The dialog is created for bOutlet; an OK result applies its sWhere, and any other
            // result leaves the grid as it was.
            using (BaseTools.UI.frmCondition frmc = new BaseTools.UI.frmCondition("bOutlet"))
            {
                if (frmc.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid(frmc.sWhere);
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvOutlet.Rows.Count <= 0)
                return;
            if (dgvOutlet.SelectedRows.Count > 0)
            {
                int iSelectedIndex = dgvOutlet.SelectedRows[0].Index;

                if (MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string strCode = dgvOutlet.Rows[iSelectedIndex].Cells["ColCode"].Value.ToString();
                    FRTClient.FRTSys.FRTSysSoapClient f = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
                    // The delete request is a bOutlet carrying only HotelID and Code; the code
                    // comes from the ColCode cell of the row chosen before the prompt.
                    FRTClient.FRTSys.bOutlet bOu = new FRTClient.FRTSys.bOutlet();
                    bOu.HotelID = SysLib.SysVar.HotelID;
                    bOu.Code = strCode; ;
                    // A false result shows a failure message and skips the reload.
                    if (f.DeletebOutlet(FRTClient.FRT.FRTSysSoap.GetHeader(), bOu))
                    {
                        MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                        this.ShowGrid();
                    }
                    else
                        MessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的信息！", "提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 增加
        /// </summary>

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            tstat = SysLib.SysVar.TStat.Add;
            using (bOutletEdit frm = new bOutletEdit(tstat, this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid();
                }
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        protected override void btnModi_Click(object sender, EventArgs e)
        {
            if (dgvOutlet.Rows.Count <= 0)
                return;
            if (dgvOutlet.SelectedRows.Count > 0)
            {
                int iSelectedIndex = dgvOutlet.SelectedRows[0].Index;
                tstat = SysLib.SysVar.TStat.Edit;
                // Because the grid is bound to a DataTable, DataBoundItem is a DataRowView; its
                // DataRow seeds bOutletEdit, whereas btnAdd_Click passes this control.
                DataRow c = ((DataRowView)dgvOutlet.Rows[iSelectedIndex].DataBoundItem).Row;
                using (bOutletEdit frm = new bOutletEdit(tstat, c))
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

        private void dgvSettleClassSet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; any data-row double click runs btnModi_Click with
            // null arguments, which it does not use.
            if (e.RowIndex == -1) return;
            this.btnModi_Click(null, null);
        }
    }
}
