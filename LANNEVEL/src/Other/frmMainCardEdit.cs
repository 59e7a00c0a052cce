using System;
using System.Data;
using System.Windows.Forms;
using BaseTools.Controls;
using FRTClient.Web;
using LANNEVEL.Member;
using SysLib;
using Utils;

namespace LANNEVEL.Other
{
    /// <summary>
    /// 发行/修改不记名主卡:持卡人资料、会员级别和储值帐户
    /// </summary>
    public class frmMainCardEdit : Form
    {
        private SysVar.TStat tstat;
        private int ProfileID;
        protected TextBox txtProName;
        protected ComboBox cmbCardCode;
        protected ComboBox cmbCardClass;
        protected TextBox txtTel;
        protected NumberTextBox txtSABalance;
        protected NumberTextBox txtSAMinBalance;
        protected NumberTextBox txtSASalePrice;
        protected ComboBox cmbPayType;
        protected ComboBox cmbSASaler;
        protected TextBox txtSAPwd;
        protected MyDateTimePicker dtpValidTo;
        protected ComboBox cmbSADutyTitle;
        protected TextBox txtSAFirm;
        protected TextBox txtRemarks;

        public frmMainCardEdit(SysVar.TStat tstat) : this(tstat, "发行主卡", "00")
        {
        }

        public frmMainCardEdit(SysVar.TStat tstat, DataRow dr) : this(tstat, "修改主卡", "00")
        {
            SetColunm(dr);
        }

        protected frmMainCardEdit(SysVar.TStat tstat, string text, string classType)
        {
            this.tstat = tstat;
            DialogLayout.Dialog(this, text, 320, 505);
            int row = 0;
            txtProName = DialogLayout.Field(this, "姓名：", "txtProName", new TextBox(), row++);
            cmbCardCode = frmSelctMember.CardBox(this, row++);
            cmbCardClass = Bind(DialogLayout.Field(this, "会员级别：", "cmbCardClass", new ComboBox(), row++),
                WSClassSoap.GetSoap(SysVar.MPSIP).GetmClass(WSClassSoap.GetHeader(), " where ClassType = '" + classType + "'"), "ClassName", "ClassCode");
            txtTel = DialogLayout.Field(this, "电话：", "txtTel", new TextBox(), row++);
            txtSABalance = DialogLayout.Field(this, "储值余额：", "txtSABalance", new NumberTextBox { point_cout = 2, Text = "0.00" }, row++);
            txtSAMinBalance = DialogLayout.Field(this, "最低余额：", "txtSAMinBalance", new NumberTextBox { point_cout = 2, Text = "0.00" }, row++);
            txtSASalePrice = DialogLayout.Field(this, "售卡金额：", "txtSASalePrice", new NumberTextBox { point_cout = 2, Text = "0.00" }, row++);
            cmbPayType = Bind(DialogLayout.Field(this, "付款方式：", "cmbPayType", new ComboBox(), row++),
                WSCodeSoap.GetSoap(SysVar.MPSIP).SelByType(WSCodeSoap.GetHeader(), "stpay", 0), "CodeName", "CodeCode");
            cmbSASaler = Bind(DialogLayout.Field(this, "销售员：", "cmbSASaler", new ComboBox(), row++),
                CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'"), "UsrName", "UserID");
            txtSAPwd = DialogLayout.Field(this, "密码：", "txtSAPwd", new TextBox { UseSystemPasswordChar = true }, row++);
            dtpValidTo = DialogLayout.Field(this, "有效期至：", "dtpValidTo", new MyDateTimePicker { Format = DateTimePickerFormat.Short }, row++);
            dtpValidTo.Value = DateTime.MinValue;
            cmbSADutyTitle = Bind(DialogLayout.Field(this, "职位：", "cmbSADutyTitle", new ComboBox(), row++),
                SysVar.sysinfo.CodeInfo[SysVar.CodeType.Duty], "CodeName", "CodeCode");
            txtSAFirm = DialogLayout.Field(this, "工作单位：", "txtSAFirm", new TextBox(), row++);
            txtRemarks = DialogLayout.Field(this, "备注：", "txtRemarks", new TextBox(), row++);
            cmbCardClass.SelectedIndex = cmbCardClass.Items.Count > 0 ? 0 : -1;
            DialogLayout.Button(this, "btnOK", "确定", 110, 460, btnOK_Click);
            DialogLayout.Button(this, "btnCancel", "取消", 210, 460, delegate { this.Close(); });
        }

        internal static ComboBox Bind(ComboBox cmb, DataTable dt, string display, string value)
        {
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.SelectedIndex = -1;
            return cmb;
        }

        /// <summary>
        /// 修改:显示持卡人和帐户,卡片和帐户不可改
        /// </summary>
        protected void SetColunm(DataRow dr)
        {
            ProfileID = Convert.ToInt32(dr["ProfileID"]);
            Bind(cmbCardCode, WSCardSoap.GetSoap(SysVar.MPSIP).SelectcCardWere(WSCardSoap.GetHeader(), " where CardID = " + Convert.ToInt32(dr["CardID"])),
                "CardCode", "CardID").SelectedIndex = 0;
            txtProName.Text = dr["ProfileName"].ToString();
            cmbCardClass.SelectedValue = dr["ProfileClass"].ToString();
            txtTel.Text = dr["ProfileTel"].ToString();
            txtSABalance.Text = dr["SABalance"].ToString();
            txtSAMinBalance.Text = dr["SAMinBalance"].ToString();
            txtSASalePrice.Text = dr["SASalePrice"].ToString();
            cmbSASaler.SelectedValue = dr["SASaler"].ToString();
            if (dr["SAValidDate"] != DBNull.Value)
                dtpValidTo.Value = Convert.ToDateTime(dr["SAValidDate"]);
            cmbSADutyTitle.SelectedValue = dr["ProfileDutyTitle"].ToString();
            txtSAFirm.Text = dr["ProfileFirm"].ToString();
            txtRemarks.Text = dr["CardRemarks"].ToString();
            cmbCardCode.Enabled = txtSABalance.Enabled = txtSAMinBalance.Enabled = txtSASalePrice.Enabled = cmbPayType.Enabled
                = cmbSASaler.Enabled = txtSAPwd.Enabled = dtpValidTo.Enabled = false;
        }

        /// <summary>
        /// 检查输入,不合格时提示并返回false
        /// </summary>
        protected bool CheckInput()
        {
            string msg = cmbCardCode.SelectedIndex == -1 ? "请选择卡编号！" : cmbCardClass.SelectedIndex == -1 ? "请选择会员级别！"
                : txtSABalance.Text == "" || txtSAMinBalance.Text == "" || txtSASalePrice.Text == "" ? "金额不能为空！" : null;
            if (msg != null)
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return msg == null;
        }

        protected string Value(ComboBox cmb)
        {
            return cmb.SelectedIndex == -1 ? "" : cmb.SelectedValue.ToString();
        }

        protected DateTime? ValidTo()
        {
            return dtpValidTo.Value == DateTime.MinValue ? (DateTime?)null : dtpValidTo.Value;
        }

        /// <summary>
        /// 修改持卡人资料
        /// </summary>
        protected bool Update(int ProfileID, ref string strErr)
        {
            return WSCardSoap.GetSoap(SysVar.MPSIP).UpdateMainCard(WSCardSoap.GetHeader(), ProfileID, txtProName.Text, Value(cmbCardClass),
                txtTel.Text, Value(cmbSADutyTitle), txtSAFirm.Text, txtRemarks.Text, ref strErr);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            string strErr = "";
            if (!Save(tstat, ref strErr))
            {
                MessageBox.Show((tstat == SysVar.TStat.Add ? "新增失败！" : "修改失败！") + strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 保存:新增时发卡,修改时改持卡人资料
        /// </summary>
        protected virtual bool Save(SysVar.TStat tstat, ref string strErr)
        {
            if (tstat != SysVar.TStat.Add)
                return Update(ProfileID, ref strErr);
            return WSCardSoap.GetSoap(SysVar.MPSIP).SendMainCard(WSCardSoap.GetHeader(), txtProName.Text, Value(cmbCardCode), Value(cmbCardClass),
                txtTel.Text, Convert.ToDouble(txtSABalance.Text), Convert.ToDouble(txtSAMinBalance.Text), Convert.ToDouble(txtSASalePrice.Text),
                DateTime.Now, txtSAPwd.Text, ValidTo(), DateTime.Today, Value(cmbSASaler), Value(cmbSADutyTitle), txtSAFirm.Text, txtRemarks.Text,
                "", Value(cmbPayType), SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref strErr);
        }
    }
}
