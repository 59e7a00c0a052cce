/*
 * Dialog for adding or editing one bill detail line. The constructors set the mode; InitCombox
 * fills the item list from the item web service and the clerk list from this hotel's users, and
 * the row constructor also copies an existing line into the fields and enables only the debit or
 * the credit box, depending on the item's ItemDebitCredit flag. btnOK_Click checks the input and
 * then raises AddEvent or EditEvent with the values; the form saves nothing itself, so the caller
 * must subscribe before the dialog is shown.
 */
using System;
using System.Windows.Forms;

namespace LANNEVEL.Member
{
    public partial class frmBillEdit : Form
    {
        /// <summary>
        /// Passes the edited line's CTID and all field values; the last three are the display texts
        /// of the item, clerk and state pickers, sent alongside their codes.
        /// </summary>
        public delegate void EditDet(int CTID, string ItemCode, double CTDebit, double CTCredit, string CTDescript, string CTRMType, string CTRMNo,
            string CTRateCode, DateTime CTDate, string CTShift, string CTInputer, DateTime CTInputTime, string CTState, string CTRemarks, string ItemName, string UsrName, string StateName);

        /// <summary>
        /// Same values as EditDet without CTID, since a new line has no ID yet.
        /// </summary>
        public delegate void AddDet(string ItemCode, double CTDebit, double CTCredit, string CTDescript, string CTRMType, string CTRMNo,
            string CTRateCode, DateTime CTDate, string CTShift, string CTInputer, DateTime CTInputTime, string CTState, string CTRemarks, string ItemName, string UsrName, string StateName);

        public event EditDet EditEvent;

        public event AddDet AddEvent;

        /// <summary>
        /// Set only by the row constructor; in add mode it stays 0.
        /// </summary>
        private int CTID = 0;

        /// <summary>
        /// Chooses which event btnOK_Click raises; any value other than Add is treated as an edit.
        /// </summary>
        private SysLib.SysVar.TStat tstat;

        #region 构造方法
        /// <summary>
        /// Opens with empty fields; with a non-Add tstat it is still an edit that sends CTID 0.
        /// </summary>
        public frmBillEdit(SysLib.SysVar.TStat tstat)
        {
            InitializeComponent();
            this.tstat = tstat;
            if (tstat == SysLib.SysVar.TStat.Add)
            {
                this.Text = "新增帐单明细";
            }
            else
            {
                this.Text = "修改帐单明细";
            }
            // Index 0 is the first state item, 待结.
            cmbState.SelectedIndex = 0;
            InitCombox();
        }

        /// <summary>
        /// InitCombox must run before SetColunm, because SelectedValue can only match once the
        /// lists are bound.
        /// </summary>
        public frmBillEdit(SysLib.SysVar.TStat tstat, System.Data.DataRow dr)
        {
            InitializeComponent();
            this.tstat = tstat;
            this.Text = "修改帐单明细";
            CTID = Convert.ToInt32(dr["CTID"]);
            InitCombox();
            SetColunm(dr);

            string sItemCode = dr["ItemCode"].ToString();

            FRTClient.WebItem.WebItemSoapClient soap = FRTClient.Web.WSItemSoap.GetSoap(SysLib.SysVar.MPSIP);

            // Single quotes are doubled, so a code like A'B is sent as A''B. Rows[0] assumes the
            // item still exists.
            System.Data.DataTable panel = soap.GetmItemWere(FRTClient.Web.WSItemSoap.GetHeader(), " where ItemCode = '" + sItemCode.Replace("'", "''") + "'");

            string sDebitCredit = panel.Rows[0]["ItemDebitCredit"].ToString();

            // Any flag other than "D", including an empty one, enables credit only.
            if (sDebitCredit == "D")
            {
                txtCTDebit.Enabled = true;
                txtCTCredit.Enabled = false;
            }
            else
            {
                txtCTDebit.Enabled = false;
                txtCTCredit.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 回车键切换
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter acts as Tab everywhere except on a Button; returning true stops the Enter key
            // from being handled again.
            if ((!(ActiveControl is Button)) && (keyData == Keys.Return))
            {
                SendKeys.Send("{TAB}");
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitCombox()
        {
            FRTClient.WebItem.WebItemSoapClient soap = FRTClient.Web.WSItemSoap.GetSoap(SysLib.SysVar.MPSIP);
            System.Data.DataTable panel = soap.GetmItemWere(FRTClient.Web.WSItemSoap.GetHeader(), "");
            cmbItemCode.DataSource = panel;
            cmbItemCode.DisplayMember = "ItemName";
            cmbItemCode.ValueMember = "ItemCode";
            // Starts with no item, so btnOK_Click forces the user to pick one.
            cmbItemCode.SelectedIndex = -1;

            /*收银员*/
            System.Data.DataTable panel1 = Utils.CommUtil.CopyToDataTable(SysLib.SysVar.HotelUser, "HotelID = '" + SysLib.SysVar.HotelID + "'");

            // Copies only the HotelUser rows whose HotelID matches the current hotel.
            cmbClerk.DataSource = panel1;
            cmbClerk.DisplayMember = "UsrName";
            cmbClerk.ValueMember = "UserID";
            cmbClerk.SelectedIndex = -1;
        }

        /// <summary>
        /// 赋数据
        /// </summary>
        private void SetColunm(System.Data.DataRow dr)
        {
            double CTDebit = 0, CTCredit = 0;
            // Matched against the ItemCode column; a code that is not in the list leaves no item
            // selected.
            cmbItemCode.SelectedValue = dr["ItemCode"].ToString();

            CTDebit = Convert.ToDouble(dr["CTDebit"]);
            CTCredit = Convert.ToDouble(dr["CTCredit"]);

            // The format gives two decimals with at least one integer digit, so 5 becomes "5.00"
            // and 0.5 becomes "0.50".
            txtCTCredit.Text = CTCredit.ToString("#0.00");
            txtCTDebit.Text = CTDebit.ToString("#0.00");

            if (dr["CTDescript"] != DBNull.Value)
            {
                txtCTDescript.Text = dr["CTDescript"].ToString();
            }

            if (dr["CTRemarks"] != DBNull.Value)
            {
                txtRemarks.Text = dr["CTRemarks"].ToString();
            }

            if (dr["CTRMNo"] != DBNull.Value)
            {
                txtRMNO.Text = dr["CTRMNo"].ToString();
            }

            if (dr["CTRMType"] != DBNull.Value)
            {
                txtRMTP.Text = dr["CTRMType"].ToString();
            }

            if (dr["CTRateCode"] != DBNull.Value)
            {
                txtRPCode.Text = dr["CTRateCode"].ToString();
            }

            if (dr["CTShift"] != DBNull.Value)
            {
                txtShift.Text = dr["CTShift"].ToString();
            }

            // Both date columns must be non-null, because they are converted without the DBNull
            // checks used above.
            dtpCTDate.Value = Convert.ToDateTime(dr["CTDate"]);
            dtpCTInputTime.Value = Convert.ToDateTime(dr["CTInputTime"]);

            cmbClerk.SelectedValue = dr["CTInputer"].ToString();
            // CTState holds the index into cmbState: 0 待结, 1 已结, 2 已计算积分. btnOK_Click sends
            // SelectedIndex back as a string.
            cmbState.SelectedIndex = Convert.ToInt32(dr["CTState"]);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, so the user sees one warning
            // at a time.
            if (cmbItemCode.SelectedIndex == -1)
            {
                MessageBox.Show("请选择记帐项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (cmbClerk.SelectedIndex == -1)
            {
                MessageBox.Show("请选择收银员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double ctCredit = 0;
            double ctDebit = 0;

            // Empty text leaves the amount at 0. A disabled box is still parsed and sent with
            // whatever text it shows.
            if (txtCTDebit.Text != "" && !double.TryParse(txtCTDebit.Text, out ctDebit))
            {
                MessageBox.Show("金额格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (txtCTCredit.Text != "" && !double.TryParse(txtCTCredit.Text, out ctCredit))
            {
                MessageBox.Show("金额格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (tstat == SysLib.SysVar.TStat.Add)
            {
                if (AddEvent != null)
                {
                    // With no subscriber nothing is sent, yet the form still closes below.
                    AddEvent(cmbItemCode.SelectedValue.ToString(), ctDebit, ctCredit, txtCTDescript.Text, txtRMTP.Text, txtRMNO.Text,
                                                        txtRPCode.Text, dtpCTDate.Value,
                                                        txtShift.Text, cmbClerk.SelectedValue.ToString(),
                                                        dtpCTInputTime.Value, cmbState.SelectedIndex.ToString(),
                                                        txtRemarks.Text, cmbItemCode.Text, cmbClerk.Text, cmbState.Text);
                }
            }
            else
            {
                if (EditEvent != null)
                {
                    // The edit event carries the CTID loaded from the row.
                    EditEvent(CTID, cmbItemCode.SelectedValue.ToString(), ctDebit, ctCredit, txtCTDescript.Text, txtRMTP.Text, txtRMNO.Text,
                                                        txtRPCode.Text, dtpCTDate.Value,
                                                        txtShift.Text, cmbClerk.SelectedValue.ToString(),
                                                        dtpCTInputTime.Value, cmbState.SelectedIndex.ToString(),
                                                        txtRemarks.Text, cmbItemCode.Text, cmbClerk.Text, cmbState.Text);
                }
            }
            // Reached only after every check has passed, whether or not an event handler ran.
            Close();
        }

        /// <summary>
        /// The item box opens a code picker instead of a dropdown. On OK it selects the picked code
        /// and switches the debit and credit boxes in the same way as the row constructor.
        /// </summary>
        private void cmbItemCode_Click(object sender, EventArgs e)
        {
            using (BaseTools.UI.frmGetCode fg = new BaseTools.UI.frmGetCode("mItem"))
            {
                if (fg.ShowDialog() == DialogResult.OK)
                {
                    cmbItemCode.SelectedValue = fg.sCode;

                    FRTClient.WebItem.WebItemSoapClient soap = FRTClient.Web.WSItemSoap.GetSoap(SysLib.SysVar.MPSIP);

                    // A null code is sent as an empty string; Rows[0] assumes the lookup returns a
                    // row.
                    System.Data.DataTable panel = soap.GetmItemWere(FRTClient.Web.WSItemSoap.GetHeader(), " where ItemCode = '" + (fg.sCode ?? "").Replace("'", "''") + "'");

                    string sDebitCredit = panel.Rows[0]["ItemDebitCredit"].ToString();

                    if (sDebitCredit == "D")
                    {
                        txtCTDebit.Enabled = true;
                        txtCTCredit.Enabled = false;
                    }
                    else
                    {
                        txtCTDebit.Enabled = false;
                        txtCTCredit.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The clerk box also uses a picker. The code it returns is matched against the UserID
        /// column of the hotel's users.
        /// </summary>
        private void cmbClerk_Click(object sender, EventArgs e)
        {
            using (BaseTools.UI.frmGetCode fg = new BaseTools.UI.frmGetCode("Employee"))
            {
                if (fg.ShowDialog() == DialogResult.OK)
                {
                    cmbClerk.SelectedValue = fg.sCode;
                }
            }
        }
    }
}
