/*
 * Dialog for adding or editing one cash class record (class ID, Chinese and English names, status)
 * and saving it through a SOAP service. The constructor chosen sets the mode. The add constructor
 * keeps the parent list form so its grid can be reloaded after an insert. The edit constructor
 * fills the fields from a DataRow. On save, the trimmed field values are validated and then sent
 * to the insert or the update call, depending on that mode.
 */
using System;
using System.Windows.Forms;
using BaseTools.UI;
using System.Data;
using SysLib;
using BaseTools.Controls;
using FRTClient.FRTSys;
using FRTClient.FRT;


namespace SysSetupModule
{
    public partial class CashClassEdit : FormBase
    {
        /// <summary>
        /// Mode set by the constructor; btnSave_Click runs an insert only for Add and an update
        /// only for Edit, and does nothing for any other value.
        /// </summary>
        private SysVar.TStat tstat;

        /// <summary>
        /// Parent list form, assigned only by the add constructor and used only after a successful
        /// insert.
        /// </summary>
        private CashClassSet frm;
        public CashClassEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Add mode: the ID box is shown but disabled and stays blank, and no ID is set on the
        /// object sent for insert.
        /// </summary>
        public CashClassEdit(SysVar.TStat tstat,CashClassSet frm)
        {
            this.tstat = tstat;

            InitializeComponent();
            this.label2.Visible = true;
            this.txtID.Visible = true;
            this.txtID.Enabled = false;
            this.frm = frm;
            this.Text = "新增";
        }
        /// <summary>
        /// Edit mode: the ID box is filled but disabled, because the update uses it to identify the
        /// record.
        /// </summary>
        public CashClassEdit(SysVar.TStat tstat, DataRow dr)
        {
            this.tstat = tstat;

            InitializeComponent();
            this.Text = "修改";
            this.label2.Visible = true;
            this.txtID.Visible = true;
            this.txtID.Enabled = false;

            this.ShowValues(dr);
        }
        public void ShowValues(DataRow dr)
        {
            this.txtID.Text = dr["ID"].ToString();
            this.txtCLASSID.Text=dr["CLASSID"].ToString();
            this.txtCName.Text=dr["CName"].ToString();
            this.txtEName.Text=dr["EName"].ToString();
            // Status is compared as text, so a boolean True gives a checked box and any other
            // value, DBNull included, gives unchecked.
            if (dr["Status"].ToString() == "True")
            {
                this.cHkStatus.Checked = true;
            }
            else
            {
                this.cHkStatus.Checked = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FRTSysSoapClient soap = FRTSysSoap.GetSoap(SysVar.FRTIP);
            bCashClasses cashClses = new bCashClasses();
            
            cashClses.HotelID = SysLib.SysVar.HotelID;
            cashClses.CLASSID =this.txtCLASSID.Text.Trim().ToString();
            cashClses.CName = this.txtCName.Text.Trim().ToString();
            cashClses.EName = this.txtEName.Text.Trim().ToString();
            // The checkbox is stored as 1 when checked and 0 when not.
            if (this.cHkStatus.Checked == true)
            {
                cashClses.Status = 1;
            }
            else
            {
                cashClses.Status = 0;
            }
            // Validation runs after the object is built; on an empty value it shows a message,
            // moves focus and returns before any service call.
            if (string.IsNullOrEmpty(cashClses.CLASSID.ToString()))
            {
                MessageBox.Show("班次号不能为空！", "提示", MessageBoxButtons.OK);
                this.txtID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cashClses.CLASSID.ToString()))
            {
                MessageBox.Show("班次号不能为空！", "提示", MessageBoxButtons.OK);
                this.txtCLASSID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cashClses.CName.ToString()))
            {
                MessageBox.Show("班次名称不能为空！", "提示", MessageBoxButtons.OK);
                this.txtCName.Focus();
                return;
            }

            if (this.tstat == SysVar.TStat.Add)
            {
                if (soap.InsertbCashClasses(FRTSysSoap.GetHeader(), cashClses))
                {
                    MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    // Reloads the parent grid and clears the fields with ClValue so the dialog can
                    // take another entry.
                    this.frm.ShowGrid("");
                    ClearVaule.ClValue(this);
                }
                else
                {
                    // The object's LastError is appended to the failure message.
                    MessageBox.Show("新增失败！" + cashClses.LastError, "提示", MessageBoxButtons.OK);
                }
            }
            else if (this.tstat == SysVar.TStat.Edit)
            {
                // Convert.ToInt32 throws on non-numeric text, so this relies on the ID filled in
                // by ShowValues.
                cashClses.ID = Convert.ToInt32(this.txtID.Text);
                if (soap.UpdatebCashClasses(FRTSysSoap.GetHeader(), cashClses))
                {
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK);
                    // Unlike the add path, no grid is reloaded here.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;

                }
                else
                {
                    MessageBox.Show("修改失败！" + cashClses.LastError, "", MessageBoxButtons.OK);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.
            this.Close();
        }

    }
}
