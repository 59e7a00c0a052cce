using System;
using System.Data;
using System.Windows.Forms;
using BaseTools.Controls;
using FRTClient.Web;
using SysLib;

namespace LANNEVEL.Member
{
    /// <summary>
    /// 新增积分明细:选营业点、记帐项目,输入积分,交给积分明细窗体(AddRowsEvent)
    /// </summary>
    public class frmAddPAccDet : Form
    {
        public delegate void AddRows(int outletid, string itemCode, double PTPoint, string ItemName, double PTUsed, double PTLeft, DateTime validDate, DateTime PTDate, string Remarks, string outletName, string itemName);
        public event AddRows AddRowsEvent;

        private ComboBox cmbOutlet;
        private ComboBox cmbItem;
        private NumberTextBox txtPTPoint;
        private DateTimePicker dtpPTDate;
        private DateTimePicker dtpValidDate;
        private TextBox txtRemarks;

        /// <summary>
        /// dgv:积分明细列表,新增的明细显示在其中
        /// </summary>
        public frmAddPAccDet(DataGridView dgv)
        {
            DialogLayout.Dialog(this, "新增积分明细", 320, 240);
            cmbOutlet = DialogLayout.Field(this, "营业点：", "cmbOutlet", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 0);
            cmbItem = DialogLayout.Field(this, "记帐项目：", "cmbItem", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 1);
            txtPTPoint = DialogLayout.Field(this, "积分分数：", "txtPTPoint", new NumberTextBox { point_cout = 2 }, 2);
            dtpPTDate = DialogLayout.Field(this, "积分日期：", "dtpPTDate", new DateTimePicker { Format = DateTimePickerFormat.Short }, 3);
            dtpValidDate = DialogLayout.Field(this, "有效日期：", "dtpValidDate", new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddYears(1) }, 4);
            txtRemarks = DialogLayout.Field(this, "备注：", "txtRemarks", new TextBox(), 5);
            DialogLayout.Button(this, "btnOK", "确定", 110, 195, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 195, delegate { this.Close(); });

            cmbOutlet.DataSource = WSOutletSoap.GetSoap(SysVar.MPSIP).GetsOutLetWere(WSOutletSoap.GetHeader(), "");
            cmbOutlet.ValueMember = "OutletID";
            cmbOutlet.DisplayMember = "OutletName";
            cmbItem.DataSource = WSItemSoap.GetSoap(SysVar.MPSIP).GetmItemWere(WSItemSoap.GetHeader(), "");
            cmbItem.ValueMember = "ItemCode";
            cmbItem.DisplayMember = "ItemName";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double point;
            if (cmbOutlet.SelectedIndex == -1)
            {
                MessageBox.Show("请选择营业点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cmbItem.SelectedIndex == -1)
            {
                MessageBox.Show("请选择记帐项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!double.TryParse(txtPTPoint.Text, out point) || point <= 0)
            {
                MessageBox.Show("积分分数不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (AddRowsEvent != null)
                AddRowsEvent(Convert.ToInt32(cmbOutlet.SelectedValue), cmbItem.SelectedValue.ToString(), point, cmbItem.Text, 0, point,
                    dtpValidDate.Value.Date, dtpPTDate.Value, txtRemarks.Text.Trim(), cmbOutlet.Text, cmbItem.Text);
            this.DialogResult = DialogResult.OK;
        }
    }
}
