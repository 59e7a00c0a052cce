/*
 * Shows the transaction rows of one stored-value account (SAID) in a read-only grid, loaded from
 * the GetmSTrans web service by sending it a SQL-style where-clause string. The constructor, the
 * checkbox, refresh, search and the 冲减 button all rebuild that clause starting from SAID, and when
 * chkMinus is checked they append "STType > 0 and STVoid = 0" so that rows with negative type or a
 * nonzero void flag are left out. After every bind, DataBindingComplete calls SetDgvStyle, which
 * strikes out any such rows that are still shown. The 冲减 button hands the selected row to frmReson
 * and reloads the grid only if that dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace LANNEVEL.Member
{
    public partial class frmSAccDet : Form
    {
        /// <summary>
        /// SAID is part of every where clause this form builds; CardID is only forwarded to
        /// frmReson.
        /// </summary>
        private int SAID = 0;
        private string CardID = "";

        public frmSAccDet(int SAID,string CardID)
        {
            InitializeComponent();

            this.SAID = SAID;
            this.CardID = CardID;

            // Turning off column generation before the first SetDgv keeps the grid to the
            // designer's columns, bound through DataPropertyName, so extra columns in the returned
            // table stay hidden.
            this.dgvSAccDet.AutoGenerateColumns = false;
            SetDgv(" where mSTrans.SAID = " + SAID);
            // Set after the first load so that search defaults to the first field, the record
            // type.
            this.cmbSerch.SelectedIndex = 0;
        }
        /// <summary>
        /// strWhere must start with " where" because it goes straight to the service.
        /// AllowUserToAddRows is false, so the row count shown in labCount equals the number of
        /// data rows returned.
        /// </summary>
        private void SetDgv(string strWhere)
        {
            FRTClient.WebStrans.WebStransSoapClient soap = FRTClient.Web.WSStransSoap.GetSoap(SysLib.SysVar.MPSIP);
            DataTable dtResult = soap.GetmSTrans(FRTClient.Web.WSStransSoap.GetHeader(), strWhere);

            dgvSAccDet.DataSource = dtResult;
            labCount.Text = dgvSAccDet.Rows.Count.ToString();
        }
        /// <summary>
        /// Checked swaps to the filtered clause. The same pair of clauses is repeated in refresh,
        /// the empty-search path and the 冲减 path.
        /// </summary>
        private void chkMinus_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMinus.Checked)
            {
                SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STType > 0 and mSTrans.STVoid = 0");
            }
            else
            {
                SetDgv(" where mSTrans.SAID = " + SAID);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (chkMinus.Checked)
            {
                SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STType > 0 and mSTrans.STVoid = 0");
            }
            else
            {
                SetDgv(" where mSTrans.SAID = " + SAID);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Nothing happens when no field is selected. Empty search text only reloads with the
        /// current checkbox filter.
        /// </summary>
        private void btnSerchs_Click(object sender, EventArgs e)
        {
             if (cmbSerch.SelectedIndex != -1)
             {
                 if (txtSerchby.Text != "")
                 {
                     // code is the trimmed text, and it is used by the amount and pay-type
                     // searches. The type and date searches read txtSerchby.Text directly.
                     string code = txtSerchby.Text.Trim();
                     if (code.Contains("'"))
                     {
                         code = Utils.CommUtil.ReplaceStr(code);
                     }
                     int stType = 0;
                     switch (cmbSerch.SelectedIndex)
                     {
                         // The untrimmed text must match one of the fixed labels exactly, for
                         // example "冲减消费" gives -2. Unmatched text gives 0. A negative code
                         // combined with the checked filter's "STType > 0" can return no rows.
                         case 0:       //记录类型
                             stType = 0;
                             switch (txtSerchby.Text)
                             {
                                 case "充值":
                                     stType = 1;
                                     break;
                                 case "消费":
                                     stType = 2;
                                     break;
                                 case "取款":
                                     stType = 3;
                                     break;
                                 case "冲减充值":
                                     stType = -1;
                                     break;
                                 case "冲减消费":
                                     stType = -2;
                                     break;
                                 case "冲减取款":
                                     stType = -3;
                                     break;
                                 default:
                                     stType = 0;
                                     break;
                             }
                             if (chkMinus.Checked)
                             {
                                 SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STType = " + stType + " and mSTrans.STType > 0 and mSTrans.STVoid = 0");
                             }
                             else
                             {
                                 SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STType = " + stType);
                             }
                             break;
                         case 1:                   //交易金额
                             try
                             {
                                 // Parsing uses the current culture, but output uses the invariant
                                 // culture, so the clause always has a '.' decimal separator; for
                                 // example, 12.5 becomes "12.5". A parse failure shows the warning
                                 // and leaves the grid as it was.
                                 decimal amount = Convert.ToDecimal(code);
                                 string strAmount = amount.ToString(CultureInfo.InvariantCulture);
                                 if (chkMinus.Checked)
                                 {
                                     SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STAmount = " + strAmount + " and mSTrans.STType > 0 and mSTrans.STVoid = 0");
                                 }
                                 else
                                 {
                                     SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STAmount = " + strAmount + " ");
                                 }
                             }
                             catch
                             {
                                 MessageBox.Show("交易金额格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                             }
                             break;
                         case 2:                   //支付方式
                             // Looks up the stored pay code under the "stpay" category from the
                             // entered text, then matches STPay against it as a quoted string. If
                             // the lookup returns null, the concatenation produces empty quotes.
                             FRTClient.WebCode.WebCodeSoapClient soap = FRTClient.Web.WSCodeSoap.GetSoap(SysLib.SysVar.MPSIP);
                             string stPay = soap.GetCodeCode(FRTClient.Web.WSCodeSoap.GetHeader(), "stpay", code);
                             if (stPay != null && stPay.Contains("'"))
                             {
                                 stPay = Utils.CommUtil.ReplaceStr(stPay);
                             }
                             if (chkMinus.Checked)
                             {
                                 SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STPay = '" + stPay + "' and mSTrans.STType > 0 and mSTrans.STVoid = 0");
                             }
                             else
                             {
                                 SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STPay = '" + stPay + "'");
                             }
                             break;
                         case 3:                  //营业日期
                             try
                             {
                                 // dtStart is inserted using DateTime's default string form, so it
                                 // carries the parsed time, or midnight when only a day is typed.
                                 // dtEnd is that same day at 23:59:59.99, so the range covers the
                                 // rest of that one business day.
                                 DateTime dtStart = Convert.ToDateTime(txtSerchby.Text);
                                 string dtEnd = Convert.ToDateTime(txtSerchby.Text).ToString("yyyy-MM-dd") + " 23:59:59.99";
                                 if (chkMinus.Checked)
                                 {
                                     SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STDate between '" + dtStart + "' and '" + dtEnd + "' and mSTrans.STType > 0 and mSTrans.STVoid = 0 ");
                                 }
                                 else
                                 {
                                     SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STDate between '" + dtStart + "' and '" + dtEnd + "' ");
                                 }
                             }
                             catch
                             {
                                 MessageBox.Show("日期格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                             }
                             break;
                     }
                 }
                 else
                 {
                     if (chkMinus.Checked)
                     {
                         SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STType > 0 and mSTrans.STVoid = 0");
                     }
                     else
                     {
                         SetDgv(" where mSTrans.SAID = " + SAID);
                     }
                 }
             }
        }
        /// <summary>
        /// Gives a 9-point strikeout font from the form's font family to rows whose STType is
        /// negative or whose STVoid is nonzero. It needs both columns in the bound table, and a
        /// DBNull in either column makes Convert.ToInt32 throw.
        /// </summary>
        private void SetDgvStyle()
        {
            if (dgvSAccDet.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSAccDet.Rows.Count; i++)
                {
                    DataRowView drv = dgvSAccDet.Rows[i].DataBoundItem as DataRowView;
                    if (drv != null && (Convert.ToInt32(drv["STType"]) < 0 || Convert.ToInt32(drv["STVoid"]) != 0))
                    {
                        this.dgvSAccDet.Rows[i].DefaultCellStyle.Font = new Font(this.Font.FontFamily, 9, FontStyle.Strikeout);
                    }
                }
            }
        }
        /// <summary>
        /// Acts on the first selected row only. The row's DataRow, the literal "STrans" and CardID
        /// go to frmReson, and the grid is reloaded with the current checkbox filter only when the
        /// dialog returns OK.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (dgvSAccDet.SelectedRows.Count > 0)
            {
                int index = dgvSAccDet.SelectedRows[0].Index;
                DataRow row = (dgvSAccDet.Rows[index].DataBoundItem as DataRowView).Row;
                using (frmReson frm = new frmReson(row,"STrans",CardID))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (chkMinus.Checked)
                        {
                            SetDgv(" where mSTrans.SAID = " + SAID + " and mSTrans.STType > 0 and mSTrans.STVoid = 0");
                        }
                        else
                        {
                            SetDgv(" where mSTrans.SAID = " + SAID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs after each DataSource assignment in SetDgv, so the strikeout styling is reapplied
        /// on every reload.
        /// </summary>
        private void dgvSAccDet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetDgvStyle();
        }
    }
}
