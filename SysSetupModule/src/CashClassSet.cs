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
    public partial class CashClassSet : ctrlBase
    {
        private SysVar.TStat tstat;

        public CashClassSet()
        {
            InitializeComponent();
            this.dgvCashClass.AutoGenerateColumns = false;
            this.cmbCondition.SelectedIndex = 0;
            this.ShowGrid();
        }

        private void ShowGrid()
        {

            DataTable dt = null;
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            if (this.cmbCondition.SelectedIndex != -1)
            {
                if (!string.IsNullOrEmpty(this.txtCondition.Text))
                {
                    string sCondition = this.txtCondition.Text.Trim().Replace("'", "''");
                    switch (this.cmbCondition.SelectedIndex)
                    {
                        case 0:
                            dt = soap.SelectbCashClasses(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " and CLASSID = '" + sCondition + "'");
                            break;

                        case 1:
                            dt = soap.SelectbCashClasses(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, " and CName = '" + sCondition + "'");
                            break;
                    }
                }
                else
                {
                    dt = soap.SelectbCashClasses(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, "");
                }

            }
            else
            {
                dt = soap.SelectbCashClasses(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, "");
            }

            int nCurr = -1;
            if (this.dgvCashClass.SelectedRows.Count > 0) nCurr = this.dgvCashClass.SelectedRows[0].Index;
            this.dgvCashClass.DataSource = dt;
            if (nCurr != -1 && this.dgvCashClass.Rows.Count > nCurr) this.dgvCashClass.Rows[nCurr].Selected = true;
            this.lbNum.Text = this.dgvCashClass.Rows.Count.ToString();
        }

        public void ShowGrid(string sWhere)
        {
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            DataTable dt = soap.SelectbCashClasses(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID, sWhere);

            int nCurr = -1;
            if (this.dgvCashClass.SelectedRows.Count > 0) nCurr = this.dgvCashClass.SelectedRows[0].Index;
            this.dgvCashClass.DataSource = dt;
            if (nCurr != -1 && this.dgvCashClass.Rows.Count > nCurr) this.dgvCashClass.Rows[nCurr].Selected = true;
            this.lbNum.Text = this.dgvCashClass.Rows.Count.ToString();
        }
        protected override void btnSearch_Click(object sender, EventArgs e)
        {
            this.ShowGrid();
        }

        protected override void btnDetail_Click(object sender, EventArgs e)
        {
            using (frmCondition frm = new frmCondition("bCashClasses"))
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

            using (CashClassEdit frm = new CashClassEdit(this.tstat, this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ShowGrid();
                }
            }

        }

        protected override void btnModi_Click(object sender, EventArgs e)
        {
            if (this.dgvCashClass.Rows.Count <= 0) return;
            if (this.dgvCashClass.SelectedRows.Count > 0)
            {
                int nIdx = this.dgvCashClass.SelectedRows[0].Index;
                this.tstat = SysVar.TStat.Edit;
                DataRow dr = (this.dgvCashClass.Rows[nIdx].DataBoundItem as DataRowView).Row;

                using (CashClassEdit frm = new CashClassEdit(tstat, dr))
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
            if (this.dgvCashClass.Rows.Count <= 0) return;
            if (this.dgvCashClass.SelectedRows.Count > 0)
            {
                int nIdx = this.dgvCashClass.SelectedRows[0].Index;
                if (MessageBox.Show("是否确定要删除信息?", "提示", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string sClassID = this.dgvCashClass.Rows[nIdx].Cells["CLASSID"].Value.ToString();
                    FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
                    bCashClasses cashClses = new bCashClasses();
                    cashClses.HotelID = SysLib.SysVar.HotelID;
                    cashClses.CLASSID = sClassID;
                    if (soap.DeletebCashClasses(FRTSysSoap.GetHeader(), cashClses))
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

        private void dgvCashClass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            this.btnModi_Click(null, null);
        }

    }
}
