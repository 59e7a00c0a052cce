/*
 * List screen for the current hotel's settlement classes, built on ctrlBase's search panel, count
 * label and toolbar handlers. ShowGrid fetches rows from the FRT SOAP service, filtered either by
 * the condition combo and text box or by a ready-made where clause. It then rebinds the grid and
 * tries to keep the previously selected row index. Add, modify and delete either open
 * bSettleClassEdit or call the service, then reload through ShowGrid so the current search stays
 * applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SysLib;
using BaseTools.UI;

namespace SysSetupModule
{
    public class bSettleClassSet : ctrlBase
    {
        private DataGridView dgvSettleClassSet;
        private DataGridViewTextBoxColumn colClassID;
        private DataGridViewTextBoxColumn colCName;
        private DataGridViewTextBoxColumn colEName;
        private DataGridViewTextBoxColumn InterfaceName;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Set just before bSettleClassEdit is opened, to Add by btnAdd_Click and to Edit by
        /// btnModi_Click, and passed to that dialog.
        /// </summary>
        private SysLib.SysVar.TStat tstat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is read-only, single-select and full-row, so SelectedRows[0] is the whole
        /// chosen row; columns bind by DataPropertyName and the unbound last column only fills the
        /// leftover width. Combo item 0 searches by ClassID and item 1 by CName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bSettleClassSet));
            this.dgvSettleClassSet = new System.Windows.Forms.DataGridView();
            this.colClassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InterfaceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettleClassSet)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvSettleClassSet);
            this.pnlGrid.Size = new System.Drawing.Size(792, 314);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Items.AddRange(new object[] {
            "编号",
            "名称"});
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 359);
            this.panel3.Size = new System.Drawing.Size(792, 35);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(792, 394);
            // 
            // dgvSettleClassSet
            // 
            this.dgvSettleClassSet.AllowUserToAddRows = false;
            this.dgvSettleClassSet.AllowUserToDeleteRows = false;
            this.dgvSettleClassSet.AllowUserToResizeRows = false;
            this.dgvSettleClassSet.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvSettleClassSet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSettleClassSet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colClassID,
            this.colCName,
            this.colEName,
            this.InterfaceName,
            this.Column1});
            this.dgvSettleClassSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSettleClassSet.Location = new System.Drawing.Point(0, 0);
            this.dgvSettleClassSet.MultiSelect = false;
            this.dgvSettleClassSet.Name = "dgvSettleClassSet";
            this.dgvSettleClassSet.ReadOnly = true;
            this.dgvSettleClassSet.RowHeadersVisible = false;
            this.dgvSettleClassSet.RowTemplate.Height = 23;
            this.dgvSettleClassSet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSettleClassSet.Size = new System.Drawing.Size(792, 314);
            this.dgvSettleClassSet.TabIndex = 19;
            this.dgvSettleClassSet.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSettleClassSet_CellDoubleClick);
            // 
            // colClassID
            // 
            this.colClassID.DataPropertyName = "ClassID";
            this.colClassID.HeaderText = "类别编号";
            this.colClassID.Name = "colClassID";
            this.colClassID.ReadOnly = true;
            // 
            // colCName
            // 
            this.colCName.DataPropertyName = "CName";
            this.colCName.HeaderText = "中文名";
            this.colCName.Name = "colCName";
            this.colCName.ReadOnly = true;
            // 
            // colEName
            // 
            this.colEName.DataPropertyName = "EName";
            this.colEName.HeaderText = "英文名";
            this.colEName.Name = "colEName";
            this.colEName.ReadOnly = true;
            this.colEName.Width = 120;
            // 
            // InterfaceName
            // 
            this.InterfaceName.DataPropertyName = "InterfaceName";
            this.InterfaceName.HeaderText = "结算类别";
            this.InterfaceName.Name = "InterfaceName";
            this.InterfaceName.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // bSettleClassSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 394);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bSettleClassSet";
            this.Text = "付款类别";
            this.pnlGrid.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettleClassSet)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        public bSettleClassSet()
        {
            InitializeComponent();
            // Index 0 selects the ClassID search before the first load; with an empty text box,
            // that first ShowGrid still loads every class.
            this.cmbCondition.SelectedIndex = 0;
            // Keeps only the designer columns, so fields of the returned table without a matching
            // DataPropertyName stay hidden.
            dgvSettleClassSet.AutoGenerateColumns = false;
            this.ShowGrid();
        }
        public void ShowGrid()
        {
            DataTable dtSource;

            FRTClient.FRTSys.FRTSysSoapClient FRTSysSoapProxy = FRTClient.FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);

            // No combo selection and an empty text box both fall back to an empty where clause.
            if (cmbCondition.SelectedIndex != -1)
            {
                if (!string.IsNullOrEmpty(this.txtCondition.Text))
                {
                    if (cmbCondition.SelectedIndex == 0)
                    {
                        // The text is trimmed and its single quotes doubled so it stays inside the
                        // quoted literal; typing a'b gives " and bSettleClass.ClassID = 'a''b'".
                        // Matching is by equality only.
                        dtSource = FRTSysSoapProxy.SelectSettleClass(FRTClient.FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, " and bSettleClass.ClassID = '" + this.txtCondition.Text.Trim().Replace("'", "''") + "'");
                    }
                    else
                    {
                        dtSource = FRTSysSoapProxy.SelectSettleClass(FRTClient.FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, " and bSettleClass.CName = '" + this.txtCondition.Text.Trim().Replace("'", "''") + "'");
                    }
                }
                else
                {
                    dtSource = FRTSysSoapProxy.SelectSettleClass(FRTClient.FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, "");
                }
            }
            else
            {
                dtSource = FRTSysSoapProxy.SelectSettleClass(FRTClient.FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, "");
            }

            // The selected index is read before rebinding and restored only if that many rows
            // still exist: with row 3 selected and a reload returning 2 rows, 2 > 3 fails and no
            // row is reselected.
            int currentRow = -1;
            if (this.dgvSettleClassSet.SelectedRows.Count > 0)
                currentRow = dgvSettleClassSet.SelectedRows[0].Index;

            this.dgvSettleClassSet.DataSource = dtSource;

            if (currentRow != -1 && dgvSettleClassSet.Rows.Count > currentRow)
                dgvSettleClassSet.Rows[currentRow].Selected = true;

            // lbNum shows the grid row count, which has no extra blank line because
            // AllowUserToAddRows is off.
            this.lbNum.Text = dgvSettleClassSet.Rows.Count.ToString();

        }
        /// <summary>
        /// Same rebinding as ShowGrid(), but the where clause comes from the caller and is passed
        /// to the service unchanged.
        /// </summary>
        public void ShowGrid(string sWhere)
        {
            FRTClient.FRTSys.FRTSysSoapClient FRTSysSoapProxy = FRTClient.FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
            DataTable dtSource = FRTSysSoapProxy.SelectSettleClass(FRTClient.FRT.FRTSysSoap.GetHeader(), SysVar.HotelID, sWhere);

            int currentRow = -1;

            if (this.dgvSettleClassSet.SelectedRows.Count > 0)
                currentRow = dgvSettleClassSet.SelectedRows[0].Index;

            this.dgvSettleClassSet.DataSource = dtSource;

            if (currentRow != -1 && dgvSettleClassSet.Rows.Count > currentRow)
                dgvSettleClassSet.Rows[currentRow].Selected = true;

            this.lbNum.Text = dgvSettleClassSet.Rows.Count.ToString();
        }
        protected override void btnSearch_Click(object sender, System.EventArgs e)
        {
            ShowGrid();
        }
        protected override void btnDetail_Click(object sender, System.EventArgs e)
        {
            // The condition dialog for the bSettleClass table supplies the clause, which is used
            // only when that dialog returns OK.
            using (frmCondition frmCondition = new frmCondition("bSettleClass"))
            {
                if (frmCondition.ShowDialog() == DialogResult.OK)
                {
                    ShowGrid(frmCondition.sWhere);
                }
            }
        }
        protected override void btnDel_Click(object sender, System.EventArgs e)
        {
            if (this.dgvSettleClassSet.Rows.Count > 0)
            {
                if (this.dgvSettleClassSet.SelectedRows.Count > 0)
                {
                    int currentRow = dgvSettleClassSet.SelectedRows[0].Index;
                    if ((MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // The record handed to DeletebSettleClass gets only HotelID and ClassID,
                        // taken from the session and from the selected row's colClassID cell.
                        string ClassID = dgvSettleClassSet.Rows[currentRow].Cells["colClassID"].Value.ToString();
                        FRTClient.FRTSys.FRTSysSoapClient FRTSysSoapProxy = FRTClient.FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
                        FRTClient.FRTSys.bSettleClass tbSettleClass = new FRTClient.FRTSys.bSettleClass();
                        tbSettleClass.HotelID = SysVar.HotelID;
                        tbSettleClass.ClassID = ClassID;
                        if (FRTSysSoapProxy.DeletebSettleClass(FRTClient.FRT.FRTSysSoap.GetHeader(), tbSettleClass))
                        {
                            MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                            // Reloading through ShowGrid() keeps the current search filter and
                            // reselects the old index if it is still in range.
                            ShowGrid();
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
            else
                return;
        }
        protected override void btnAdd_Click(object sender, System.EventArgs e)
        {
            this.tstat = SysVar.TStat.Add;
            using (bSettleClassEdit frmEdit = new bSettleClassEdit(this.tstat, this))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid();
                }
            }
        }
        protected override void btnModi_Click(object sender, System.EventArgs e)
        {
            if (this.dgvSettleClassSet.Rows.Count > 0)
            {
                if (this.dgvSettleClassSet.SelectedRows.Count > 0)
                {
                    int currentRow = this.dgvSettleClassSet.SelectedRows[0].Index;
                    this.tstat = SysVar.TStat.Edit;
                    // The grid is bound to a DataTable, so each bound item is a DataRowView whose
                    // Row goes to the edit dialog.
                    DataRow dr = ((DataRowView)this.dgvSettleClassSet.Rows[currentRow].DataBoundItem).Row;
                    using (bSettleClassEdit frmEdit = new bSettleClassEdit(this.tstat, dr))
                    {
                        if (frmEdit.ShowDialog() == DialogResult.OK)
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
        }

        private void dgvSettleClassSet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header; the null arguments are harmless because
            // btnModi_Click ignores its parameters.
            if (e.RowIndex == -1)
                return;
            btnModi_Click(null, null);
        }
    }
}
