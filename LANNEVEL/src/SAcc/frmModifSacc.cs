using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;

namespace LANNEVEL.SAcc
{
    /// <summary>
    /// 修改储值帐户资料:联系电话、工作单位、售卡部门、职位、备注
    /// </summary>
    public class frmModifSacc : Form
    {
        private int SAID;
        private TextBox txtSATel;
        private TextBox txtSAFirm;
        private TextBox txtSASaleDept;
        private ComboBox cmbSADutyTitle;
        private TextBox txtSARemarks;

        /// <summary>
        /// dr:储值帐户列表中的一行
        /// </summary>
        public frmModifSacc(DataRow dr)
        {
            SAID = Convert.ToInt32(dr["SAID"]);
            DialogLayout.Dialog(this, "修改储值帐户资料", 320, 270);
            DialogLayout.Field(this, "持卡人：", "txtProName", new TextBox { Text = dr["ProfileName"].ToString(), ReadOnly = true }, 0);
            DialogLayout.Field(this, "卡编号：", "txtCardCode", new TextBox { Text = dr["CardCode"].ToString(), ReadOnly = true }, 1);
            txtSATel = DialogLayout.Field(this, "联系电话：", "txtSATel", new TextBox { Text = dr["SATel"].ToString() }, 2);
            txtSAFirm = DialogLayout.Field(this, "工作单位：", "txtSAFirm", new TextBox { Text = dr["SAFirm"].ToString() }, 3);
            txtSASaleDept = DialogLayout.Field(this, "售卡部门：", "txtSASaleDept", new TextBox { Text = dr["SASaleDept"].ToString() }, 4);
            cmbSADutyTitle = DialogLayout.Field(this, "职位：", "cmbSADutyTitle", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 5);
            txtSARemarks = DialogLayout.Field(this, "备注：", "txtSARemarks", new TextBox { Text = dr["SARemarks"].ToString() }, 6);
            DialogLayout.Button(this, "btnOK", "确定", 110, 225, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 225, delegate { this.Close(); });

            cmbSADutyTitle.DataSource = SysVar.sysinfo.CodeInfo[SysVar.CodeType.Duty];
            cmbSADutyTitle.ValueMember = "CodeCode";
            cmbSADutyTitle.DisplayMember = "CodeName";
            cmbSADutyTitle.SelectedValue = dr["SADutyTitle"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool re = WSSaccSoap.GetSoap(SysVar.MPSIP).UpdateSAcc(WSSaccSoap.GetHeader(), SAID, txtSATel.Text.Trim(), txtSAFirm.Text.Trim(),
                txtSASaleDept.Text.Trim(), Convert.ToString(cmbSADutyTitle.SelectedValue), txtSARemarks.Text.Trim());
            if (!re)
            {
                MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }
    }
}
