/*
 * A dialog that adds or edits one record in the gift-inventory service, chosen by the TStat passed
 * to its constructor. Both constructors call intCon, which fills the outlet and item lookup boxes
 * from web services and stamps the current user and time. The edit constructor then calls
 * SetColunm to copy a DataRow into the controls. btnOK_Click validates the fields in a fixed
 * order, then calls Insert or update on WebGInvSoapClient and sets DialogResult to OK only when
 * that call returns true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Utils;
using SysLib;
using TStat = SysLib.SysVar.TStat;
using System.Data;

namespace LANNEVEL.Member
{
    public partial class frmGInv : Form
    {
        /// <summary>
        /// Selects Insert or update in btnOK_Click; any other value makes OK do nothing after
        /// validation.
        /// </summary>
        private TStat tstat = 0;
        /// <summary>
        /// Set only by the edit constructor, from the GIID column, and passed to update.
        /// </summary>
        int ID = 0;
        /// <summary>
        /// Set only by the add constructor and passed to Insert; it stays 0 in edit mode.
        /// </summary>
        int Profileid = 0;
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="tstat"></param>
        /// <param name="profileid"></param>
        public frmGInv(TStat tstat, int profileid)
        {
            InitializeComponent();

            this.Text = "增加赠送项目";
            this.Profileid = profileid;

            this.tstat = tstat;
            // Both dates start at the current moment, so a new record's validity begins and ends
            // on the same day until the user changes them.
            this.dtpValidFrom.Value = DateTime.Now;
            this.dtpValidTo.Value = DateTime.Now;

            // In add mode both lookup boxes are left with no selection, so the user must pick an
            // outlet and an item before OK passes validation.
            intCon();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tstat"></param>
        /// <param name="dr"></param>
        public frmGInv(TStat tstat, DataRow dr)
        {
            InitializeComponent();

            this.Text = "修改赠送项目";

            this.tstat = tstat;
            // Convert.ToInt32 throws if GIID is DBNull, so the row must carry a key.
            this.ID = Convert.ToInt32(dr["GIID"]);

            // intCon must run before SetColunm: SelectedValue can only match a row once DataSource
            // and ValueMember are set, so reversing these calls would leave both lookup boxes
            // empty.
            intCon();

            SetColunm(dr);

        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void intCon()
        {
            // These defaults hold for adds; in edit mode SetColunm overwrites them with the stored
            // inputer and time whenever those columns are not null.
            this.txtGIInputer.Text = SysVar.sysinfo.UserID;
            // Minute precision only: btnOK parses this text back with Convert.ToDateTime, so
            // seconds are never sent on an add.
            this.txtGIInputTime.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            this.txtGIInputTime.Enabled = false;
            this.txtGIInputer.Enabled = false;

            // Balance is not user-editable: it comes from txtGIAmount_Leave in add mode or from
            // the stored value in edit mode.
            this.txtGIBalance.Enabled = false;


            FRTClient.WebOutlet.WebOutletSoapClient _ws1 = FRTClient.Web.WSOutletSoap.GetSoap(SysVar.MPSIP);
            // An empty filter string is passed, and the whole returned table becomes the list.
            DataTable _dt1 = _ws1.GetsOutLetWere(FRTClient.Web.WSOutletSoap.GetHeader(), "");
            this.txtOutletID.DataSource = _dt1;
            this.txtOutletID.ValueMember = "OutletID";
            this.txtOutletID.DisplayMember = "OutletName";
            // Binding a DataSource selects its first row; resetting to -1 clears that so the
            // SelectedIndex check in btnOK catches a missing choice.
            this.txtOutletID.SelectedIndex = -1;

            FRTClient.WebItem.WebItemSoapClient _ws2 = FRTClient.Web.WSItemSoap.GetSoap(SysVar.MPSIP);
            DataTable _dt2 = _ws2.GetmItemWere(FRTClient.Web.WSItemSoap.GetHeader(), "");
            this.txtItemCode.DataSource = _dt2;
            this.txtItemCode.DisplayMember = "ItemName";
            // ItemCode is bound as the value, and SetColunm and txtItemCode_Click assign it as a
            // string, while the outlet box receives an int.
            this.txtItemCode.ValueMember = "ItemCode";
            this.txtItemCode.SelectedIndex = -1;
        }

        /// <summary>
        /// 显示详细信息
        /// </summary>
        /// <param name="dr"></param>
        private void SetColunm(DataRow dr)
        {
            // Each column is copied only when it is not DBNull; a null column keeps the default
            // set by intCon.
            if (dr["OutletID"] != System.DBNull.Value)
            {
                this.txtOutletID.SelectedValue = Convert.ToInt32(dr["OutletID"]);
            }
            if (dr["ItemCode"] != System.DBNull.Value)
            {
                this.txtItemCode.SelectedValue = dr["ItemCode"].ToString();
            }
            if (dr["GIName"] != System.DBNull.Value)
            {
                this.txtGIName.Text = dr["GIName"].ToString();
            }
            if (dr["GIAmount"] != System.DBNull.Value)
            {
                this.txtGIAmount.Text = dr["GIAmount"].ToString();
            }
            if (dr["GICost"] != System.DBNull.Value)
            {
                this.txtGICost.Text = dr["GICost"].ToString();
            }
            if (dr["GIBalance"] != System.DBNull.Value)
            {
                this.txtGIBalance.Text = dr["GIBalance"].ToString();
            }
            if (dr["GIInputer"] != System.DBNull.Value)
            {
                this.txtGIInputer.Text = dr["GIInputer"].ToString();
            }
            if (dr["GIInputTime"] != System.DBNull.Value)
            {
                // The stored time is shown in the current culture's format and later parsed back
                // by Convert.ToDateTime in btnOK.
                this.txtGIInputTime.Text = dr["GIInputTime"].ToString();
            }
            if (dr["GIValidFrom"] != System.DBNull.Value)
            {
                this.dtpValidFrom.Value = Convert.ToDateTime(dr["GIValidFrom"]);
            }
            if (dr["GIValidTo"] != System.DBNull.Value)
            {
                this.dtpValidTo.Value = Convert.ToDateTime(dr["GIValidTo"]);
            }
            if (dr["GIRemarks"] != System.DBNull.Value)
            {
                this.txtGIRemarks.Text = dr["GIRemarks"].ToString();
            }
        }

        /// <summary>
        /// Enter acts like Tab and moves focus to the next control unless the active control is a
        /// Button; returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!(this.ActiveControl is Button) && keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            int outletid = 0;
            string itemcode = "";
            DateTime gifrom;
            DateTime gito;
            gifrom = dtpValidFrom.Value;
            gito = dtpValidTo.Value;
            // Checks run as item, outlet, name, quantity, cost; the first failure shows a warning
            // and returns before any service call.
            if (this.txtItemCode.SelectedIndex == -1)
            {
                MessageBox.Show("请选择记帐项目！", "提示"
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Warning);
                return;
            }
            else
            {
                itemcode = this.txtItemCode.SelectedValue.ToString();
            }
            if (this.txtOutletID.SelectedIndex == -1)
            {
                MessageBox.Show("请选择营业点！", "提示"
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Warning);
                return;
            }
            else
            {
                outletid = Convert.ToInt32(this.txtOutletID.SelectedValue);
            }
            if (this.txtGIName.Text == "")
            {
                MessageBox.Show("请赠送名称！", "提示"
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Warning);
                return;
            }
            double giAmount;
            double giCost;
            // Quantity must parse and be above zero: the default "0.00" and "abc" are rejected,
            // while "5" passes.
            if (!double.TryParse(this.txtGIAmount.Text, out giAmount) || giAmount <= 0)
            {
                MessageBox.Show("赠送数量不符合规则！", "提示"
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Warning);
                return;
            }
            // Cost follows the same rule, so a zero cost is also rejected.
            if (!double.TryParse(this.txtGICost.Text, out giCost) || giCost <= 0)
            {
                MessageBox.Show("赠送成本不符合规则！", "提示"
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Warning);
                return;
            }
            string giname = this.txtGIName.Text.Trim();
            string giremarks = this.txtGIRemarks.Text.Trim();
            // Only text that contains a single quote goes through CommUtil.ReplaceStr; other text
            // is sent trimmed but otherwise unchanged.
            if (giname.Contains("'"))
            {
                giname = CommUtil.ReplaceStr(giname);
            }
            if (giremarks.Contains("'"))
            {
                giremarks = CommUtil.ReplaceStr(giremarks);
            }
            // A new client is built on every click from the address in SysVar.MPSIP.
            FRTClient.WebGInv.WebGInvSoapClient _ws = FRTClient.Web.WSGInvSoap.GetSoap(SysVar.MPSIP);
            if (this.tstat == TStat.Add)
            {
                if (_ws.Insert(FRTClient.Web.WSGInvSoap.GetHeader(), Profileid, outletid, itemcode
                    , giname
                    , giAmount
                    , Convert.ToDouble(this.txtGIBalance.Text)
                    , SysVar.sysinfo.UserID
                    , Convert.ToDateTime(this.txtGIInputTime.Text), gifrom, gito
                    , giremarks, giCost, SysVar.sysinfo.WorkStation))
                {
                    MessageBox.Show("增加成功！", "提示"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
                    // On a modal form this closes the dialog; on failure the form stays open so
                    // the user can retry.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("增加失败！", "提示"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
                }
            }
            else if (this.tstat == TStat.Edit)
            {
                // Edit sends the inputer shown in the box, which is the stored one or the current
                // user if the column was null, while WorkStation is always the current one.
                if (_ws.update(FRTClient.Web.WSGInvSoap.GetHeader(), this.ID, outletid, itemcode
                    , giname
                   , giAmount
                   , Convert.ToDouble(this.txtGIBalance.Text)
                   , this.txtGIInputer.Text
                   , Convert.ToDateTime(this.txtGIInputTime.Text), gifrom, gito
                   , giremarks, giCost, SysVar.sysinfo.WorkStation))
                {
                    MessageBox.Show("修改成功！", "提示"
                   , MessageBoxButtons.OK
                   , MessageBoxIcon.Warning);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("修改失败！", "提示"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Repeats the quantity check from btnOK; the warning does not keep focus in the box.
        /// </summary>
        private void txtGIAmount_Leave(object sender, EventArgs e)
        {
            double giAmount;
            if (!double.TryParse(this.txtGIAmount.Text, out giAmount) || giAmount <= 0)
            {
                MessageBox.Show("赠送数量不符合规则！", "提示"
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Warning);
                return;
            }
            // When adding, balance copies the quantity whenever the amount field is left holding a
            // valid value, e.g. amount 5.00 gives balance 5.00. An edit keeps the stored balance.
            if (this.tstat == TStat.Add)
                this.txtGIBalance.Text = this.txtGIAmount.Text;
        }

        /// <summary>
        /// Closing a modal form this way leaves DialogResult as Cancel, so the caller sees no
        /// change.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicking the simple-style box opens a code lookup; cancelling it leaves the current
        /// selection untouched.
        /// </summary>
        private void txtOutletID_Click(object sender, EventArgs e)
        {
            // Picking a code in the lookup dialog sets SelectedValue, converted to int to match the
            // bound OutletID values (as in frmPRuleEdit).
            using (BaseTools.UI.frmGetCode f = new BaseTools.UI.frmGetCode("OutletID"))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.txtOutletID.SelectedValue = Convert.ToInt32(f.sCode);
                }
            }
        }
        private void txtItemCode_Click(object sender, EventArgs e)
        {
            // The chosen code is assigned as a string to match the ItemCode values bound in
            // intCon.
            using (BaseTools.UI.frmGetCode f = new BaseTools.UI.frmGetCode("mItem"))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.txtItemCode.SelectedValue = f.sCode;
                }
            }
        }
    }
}
