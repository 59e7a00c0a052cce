/*
 * Shows the current hotel's exchange-rate records in a read-only grid and runs search, filter,
 * add, edit and delete against the FRTSys SOAP service. Every path ends in one of the two ShowGrid
 * overloads: the constructor, the search and filter buttons, and each successful delete or OK from
 * bExchangeEdit all reload through them. Both overloads rebind the grid, restore the previously
 * selected row index when it still exists and refresh the count in lbNum.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseTools;
using BaseTools.UI;
using FRTClient;


namespace SysSetupModule
{
    /// <summary>
    /// 汇率维护，系统设置中维护的汇率为帐户币种与设置币种的汇率
    /// </summary>
    public partial class bExchangeSet : ctrlBase
    {
        /// <summary>
        /// Mode handed to bExchangeEdit; set to Add or Edit right before that dialog opens.
        /// </summary>
        SysLib.SysVar.TStat tstat;
        public bExchangeSet()
        {
            InitializeComponent();
            this.cmbCondition.SelectedIndex = 0;
            // Turned off before the first bind so only the designer columns appear, each filled
            // from the DataTable column named by its DataPropertyName.
            this.dgvbExchange.AutoGenerateColumns = false;
            this.ShowGrid();
        }
        /// <summary>
        /// 显示所有记录
        /// </summary>
        private void ShowGrid()
        {

            FRTClient.FRTSys.FRTSysSoapClient s = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            DataTable dt;
            // A filter is built only when a mode is chosen and the text is non-empty;
            // whitespace-only text passes this check and trims to empty, giving Code =''.
            if ((cmbCondition.SelectedIndex != -1) && (!String.IsNullOrEmpty(txtCondition.Text)))
            {
                if (cmbCondition.SelectedIndex == 0)
                {
                    // Quotes are doubled to keep the value one SQL literal, e.g. O'Neil becomes
                    // 'O''Neil'; index 0 matches Code, any other index matches CName.
                    dt = s.SelectbExchange(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " and Code ='" + txtCondition.Text.Trim().Replace("'", "''") + "'");
                }
                else
                {
                    dt = s.SelectbExchange(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " and CName ='" + txtCondition.Text.Trim().Replace("'", "''") + "'");
                }
            }
            else
            {
                dt = s.SelectbExchange(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, "");
            }
            // The index is read before DataSource is replaced and restored only if still in range,
            // e.g. index 5 is skipped when 5 rows (0–4) remain.
            int i = -1;
            if (dgvbExchange.SelectedRows.Count > 0) i = dgvbExchange.SelectedRows[0].Index;
            dgvbExchange.DataSource = dt;
            if (i != -1 && dgvbExchange.Rows.Count > i) dgvbExchange.Rows[i].Selected = true;
            this.lbNum.Text = this.dgvbExchange.Rows.Count.ToString();
        }
        /// <summary>
        /// 显示查询的信息
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public void ShowGrid(string strWhere)
        {

            FRTClient.FRTSys.FRTSysSoapClient s = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            // The caller's fragment goes to the service unchanged; btnDetail_Click supplies it
            // from frmCondition's sWhere.
            DataTable dt = s.SelectbExchange(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, strWhere);
            int i = -1;
            if (dgvbExchange.SelectedRows.Count > 0) i = dgvbExchange.SelectedRows[0].Index;
            dgvbExchange.DataSource = dt;
            if (i != -1 && dgvbExchange.Rows.Count > i) dgvbExchange.Rows[i].Selected = true;
            this.lbNum.Text = this.dgvbExchange.Rows.Count.ToString();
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
            using (frmCondition frmc = new frmCondition("bExchange"))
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
            if (dgvbExchange.Rows.Count <= 0)
                return;
            if (dgvbExchange.SelectedRows.Count > 0)
            {
                int iSelectedIndex = dgvbExchange.SelectedRows[0].Index;

                if (MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string strCode = dgvbExchange.Rows[iSelectedIndex].Cells["colCode"].Value.ToString();
                    FRTClient.FRTSys.FRTSysSoapClient f = FRTClient.FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);

                    // The code from the row captured before the prompt is the only key sent with
                    // the hotel ID; the grid reloads only when the service returns true.
                    if (f.DeletebExchange(FRTClient.FRT.FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, strCode))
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
        /// 修改
        /// </summary>
        protected override void btnModi_Click(object sender, EventArgs e)
        {
            // Edit mode is set before the empty-grid check, so it changes even when the method
            // returns early.
            tstat = SysLib.SysVar.TStat.Edit;
            if (dgvbExchange.Rows.Count <= 0)
                return;
            if (dgvbExchange.SelectedRows.Count > 0)
            {
                int iSelectedIndex = dgvbExchange.SelectedRows[0].Index;
                // The grid is bound to a DataTable, so DataBoundItem is a DataRowView; its DataRow
                // goes to bExchangeEdit, while btnAdd_Click passes this control instead.
                DataRow c = ((DataRowView)dgvbExchange.Rows[iSelectedIndex].DataBoundItem).Row;
                using (bExchangeEdit frm = new bExchangeEdit(tstat, c))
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
        /// <summary>
        /// 增加
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            tstat = SysLib.SysVar.TStat.Add;
            using (bExchangeEdit frm = new bExchangeEdit(tstat, this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid();
                }
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>

        private void dgvbExchange_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header; other rows reuse btnModi_Click with null arguments, which
            // it never reads.
            if (e.RowIndex == -1) return;
            this.btnModi_Click(null, null);
        }
    }
}
