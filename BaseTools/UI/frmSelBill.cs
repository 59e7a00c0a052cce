using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRTClient.FRT;
using SysLib;

namespace BaseTools.UI
{
    /// <summary>
    /// 帐单选择窗口:列出在住帐户,选中后由BID给出帐号
    /// </summary>
    public class frmSelBill : FormBase
    {
        /// <summary>
        /// 选中的帐号
        /// </summary>
        public int BID;
        private DataGridView dgv;

        public frmSelBill(int billType, int billState)
        {
            this.Text = "选择帐单";
            this.ClientSize = new Size(520, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            dgv = AddPicker(Choose);
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccID", HeaderText = "帐号" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "rmno", HeaderText = "房号" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "gstname", HeaderText = "客人姓名", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // The grid columns bind by the names AccID, rmno and gstname, so the result of
            // SelectOpenAccID must carry those columns.
            dgv.DataSource = FRTHouseSoap.GetSoap(SysVar.FRTIP).SelectOpenAccID(FRTHouseSoap.GetHeader(), SysVar.HotelID, "");
        }

        private void Choose()
        {
            if (dgv.CurrentRow == null) return;
            // AccID is read from the bound row, not from a cell, so column order does not matter.
            // A non-numeric or DBNull AccID throws.
            BID = Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem)["AccID"]);
            this.DialogResult = DialogResult.OK;
        }
    }
}
