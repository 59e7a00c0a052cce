using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseTools.UI;
using FRTClient.Web;
using SysLib;

namespace SysSetupModule
{
    /// <summary>
    /// 会员项目选择:列出借(D)或贷(C)方会员项目,选中后由ItemID给出项目编号
    /// </summary>
    public class frmLANNEVELItem : FormBase
    {
        /// <summary>
        /// 选中的会员项目编号
        /// </summary>
        public string ItemID = "";
        private DataGridView dgv;

        public frmLANNEVELItem(string debitCredit)
        {
            this.Text = "会员项目";
            this.ClientSize = new Size(360, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            dgv = AddPicker(Choose);
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ItemCode", HeaderText = "项目编号" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ItemName", HeaderText = "项目名称" });
            DataView items = new DataView(WSItemSoap.GetSoap(SysVar.MPSIP).GetmItemWere(WSItemSoap.GetHeader(), ""));
            items.RowFilter = "ItemDebitCredit = '" + debitCredit.Replace("'", "''") + "'";
            dgv.DataSource = items;
        }

        private void Choose()
        {
            if (dgv.CurrentRow == null) return;
            ItemID = dgv.CurrentRow.Cells[0].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
