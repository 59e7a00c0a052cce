/*
 * Creates or edits one 优惠条款 record through web-service calls. Both constructors first bind the
 * lookup combo boxes with InitCombox. The edit constructor then keeps the row's PRID and copies
 * the row into the controls through SetColunm. Clicking a lookup combo opens a frmGetCode picker
 * and writes the chosen code back as SelectedValue. On save, btnOK_Click validates with
 * CheckInput, copies the text fields into the shared string fields through Replace, and maps the
 * type list index to a stored code. It then calls Insert or Update depending on tstat, and on
 * success returns DialogResult.OK and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SysLib;
using BaseTools.UI;
using Utils;

namespace LANNEVEL.SystemSetup
{
    public partial class frmPRuleEdit : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Key of the record being edited: stays 0 in add mode and is only sent by the Update call.
        /// </summary>
        private int PRID = 0;
        /// <summary>
        /// Decides in btnOK_Click whether saving inserts (TStat.Add) or updates; any other value
        /// takes the update path.
        /// </summary>
        private SysVar.TStat tstat;
        /// <summary>
        /// These four strings are empty until Replace fills them from the text boxes just before
        /// saving; the Insert and Update calls read them, not the text boxes.
        /// </summary>
        private string strName = "";
        private string Remarks = "";
        private string strEName = "";
        private string strDescript = "";
        public frmPRuleEdit(SysVar.TStat tstat)
        {
            InitializeComponent();
            this.tstat = tstat;
            this.Text = "新增优惠条款";
            InitCombox();
            // Index 1 is the second item of txtPRType, which btnOK_Click maps to stored type code
            // 1.
            txtPRType.SelectedIndex = 1;

        }
        public frmPRuleEdit(SysVar.TStat tstat,DataRow dr)
        {
            InitializeComponent();
            this.tstat = tstat;
            this.Text = "修改优惠条款";
            // InitCombox must run before SetColunm, because SetColunm selects combo items through
            // SelectedValue, which matches against the ValueMember columns bound there.
            InitCombox();
            PRID = Convert.ToInt32(dr["PRID"]);
            SetColunm(dr);
        }

        /// <summary>
        /// Null (DBNull) columns are skipped, so those controls keep their InitCombox or designer
        /// defaults (unselected combos, "0.00"/"0.0" in the number boxes).
        /// </summary>
        private void SetColunm(DataRow dr)
        {
            if (dr["ClassType"]!=DBNull.Value)
            {
                txtClassType.SelectedValue = dr["ClassType"].ToString();
            }
            if (dr["ClassCode"] != DBNull.Value)
            {
                txtClassCode.SelectedValue = dr["ClassCode"].ToString();
            }
            if (dr["PRName"] != DBNull.Value)
            {
                txtPRuleName.Text = dr["PRName"].ToString();
            }
            if (dr["PREName"] != DBNull.Value)
            {
                txtPRuleEName.Text = dr["PREName"].ToString();
            }
            if (dr["PRType"] != DBNull.Value)
            {
                // Stored type codes are not contiguous: 0–4 map to list indexes 0–4, 10→5, 20→6
                // and 99→7, the reverse of the mapping in btnOK_Click. For example, a row with
                // PRType 20 selects index 6. A code outside these eight leaves the selection as it
                // was.
                switch (Convert.ToInt32(dr["PRType"]))
                { 
                    case 0:
                        txtPRType.SelectedIndex = 0;
                        break;
                    case 1:
                        txtPRType.SelectedIndex = 1;
                        break;
                    case 2:
                        txtPRType.SelectedIndex = 2;
                        break;
                    case 3:
                        txtPRType.SelectedIndex = 3;
                        break;
                    case 4:
                        txtPRType.SelectedIndex = 4;
                        break;
                    case 10:
                        txtPRType.SelectedIndex = 5;
                        break;
                    case 20:
                        txtPRType.SelectedIndex = 6;
                        break;
                    case 99:
                        txtPRType.SelectedIndex = 7;
                        break;

                }
            }
            if (dr["OutletID"] != DBNull.Value)
            {
                // The outlet value is set as an Int32, as in txtOutletID_Click, while the other
                // code columns are set as strings.
                txtOutletID.SelectedValue = Convert.ToInt32(dr["OutletID"]);
            }
            if (dr["PRDisc"] != DBNull.Value)
            {
                txtPRDisc.Text = dr["PRDisc"].ToString();
            }
            if (dr["PRSrv"] != DBNull.Value)
            {
                txtPRSrv.Text = dr["PRSrv"].ToString();
            }
            if (dr["ItemCode"] != DBNull.Value)
            {
                txtItemCode.SelectedValue =dr["ItemCode"].ToString();
            }
            if (dr["PRPrice"] != DBNull.Value)
            {
                txtPRPrice.Text = dr["PRPrice"].ToString();
            }
            if (dr["PRRmType"] != DBNull.Value)
            {
                txtPRRmType.SelectedValue = dr["PRRmType"].ToString();
            }
            if (dr["PRRateCode"] != DBNull.Value)
            {
                txtPRRateCode.SelectedValue = dr["PRRateCode"].ToString();
            }
            if (dr["PRRemarks"] != DBNull.Value)
            {
                txtPRRemarks.Text = dr["PRRemarks"].ToString();
            }
            if (dr["PRDescript"] != DBNull.Value)
            {
                txtPRDescript.Text = dr["PRDescript"].ToString();
            }
            // A boolean column gives "True" through ToString; DBNull gives an empty string, so a
            // null flag leaves the box unchecked.
            if (dr["PRFlag"].ToString() == "True")
            {
                chkFlag.Checked = true;
            }
            else
            {
                chkFlag.Checked = false;
            }
        }

        /// <summary>
        /// Each list is bound with DataSource, DisplayMember and ValueMember, and then
        /// SelectedIndex is reset to -1 so nothing starts selected; CheckInput relies on -1 to
        /// detect a missing choice.
        /// </summary>
        private void InitCombox()
        {
            //会员级别
            FRTClient.WebCode.WebCodeSoapClient webcode = FRTClient.Web.WSCodeSoap.GetSoap(SysVar.MPSIP);
            DataTable dt_Class = webcode.SelByType(FRTClient.Web.WSCodeSoap.GetHeader(), "pflClass", 0);
            txtClassCode.DataSource = dt_Class;
            txtClassCode.DisplayMember = "CodeName";
            txtClassCode.ValueMember = "CodeCode";
            txtClassCode.SelectedIndex = -1;

            //会员类型
            DataTable dt_ClassType = webcode.SelByType(FRTClient.Web.WSCodeSoap.GetHeader(), "pfltype", 0);
            txtClassType.DataSource = dt_ClassType;
            txtClassType.DisplayMember = "CodeName";
            txtClassType.ValueMember = "CodeCode";
            txtClassType.SelectedIndex = -1;

            //营业点
            FRTClient.WebOutlet.WebOutletSoapClient outlet = FRTClient.Web.WSOutletSoap.GetSoap(SysVar.MPSIP);
            DataTable dt_Outlet = outlet.GetsOutLetWere(FRTClient.Web.WSOutletSoap.GetHeader(),"");
            txtOutletID.DataSource = dt_Outlet;
            txtOutletID.ValueMember = "OutletID";
            txtOutletID.DisplayMember = "OutletName";
            txtOutletID.SelectedIndex = -1;

            //记账编码
            FRTClient.WebItem.WebItemSoapClient item = FRTClient.Web.WSItemSoap.GetSoap(SysVar.MPSIP);
            DataTable dt_Item = item.GetmItemWere(FRTClient.Web.WSItemSoap.GetHeader(),"");
            txtItemCode.DataSource = dt_Item;
            txtItemCode.DisplayMember = "ItemName";
            txtItemCode.ValueMember = "ItemCode";
            txtItemCode.SelectedIndex = -1;
            //房类和房价代码
            FRTClient.WebSysSet.WebSysSetSoapClient sysSetSoap = FRTClient.Web.WSSysSetSoap.GetSoap(SysVar.MPSIP);
            DataTable dt_RmType = sysSetSoap.GetRmType(FRTClient.Web.WSSysSetSoap.GetHeader(), "");
            // Only the room-type and rate-code tables are checked for null. If one is null, that
            // combo stays unbound, its SelectedIndex stays -1, and btnOK_Click sends an empty
            // string for it.
            if (dt_RmType != null)
            {
                txtPRRmType.DataSource = dt_RmType;
                txtPRRmType.DisplayMember = "CName";
                txtPRRmType.ValueMember = "Code";
                txtPRRmType.SelectedIndex = -1;
            }
            DataTable dt_RmPrice = sysSetSoap.GetRmPrice(FRTClient.Web.WSSysSetSoap.GetHeader(), "");
            if (dt_RmPrice != null)
            {
                txtPRRateCode.DataSource = dt_RmPrice;
                txtPRRateCode.DisplayMember = "CName";
                txtPRRateCode.ValueMember = "Code";
                txtPRRateCode.SelectedIndex = -1;
            }
        }
        private void frmPRuleEdit_Load(object sender, EventArgs e)
        {
            
        }
        private bool CheckInput()
        {
            if (txtClassCode.SelectedIndex == -1)
            {
                MessageBox.Show("级别编码不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassType.SelectedIndex == -1)
            {
                MessageBox.Show("会员类别不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtOutletID.SelectedIndex == -1)
            {
                MessageBox.Show("营业点不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtPRuleName.Text == "")
            {
                MessageBox.Show("优惠名称不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtPRType.SelectedIndex == -1)
            {
                MessageBox.Show("优惠类型不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtPRSrv.Text == "")
            {
                MessageBox.Show("服务费率不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtPRDisc.Text == "")
            {
                MessageBox.Show("折扣率不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtPRPrice.Text == "")
            {
                MessageBox.Show("折扣价格不能够为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter on any control that is not a Button is turned into a Tab keystroke and
            // swallowed, so it moves focus to the next field. This also applies to the multiline
            // txtPRDescript, so Enter there does not add a new line.
            if (!(this.ActiveControl is Button) && keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the four free-text fields into the shared strings. Any of them containing a
        /// single quote is passed through CommUtil.ReplaceStr. The fm argument is not read.
        /// </summary>
        private void Replace(Form fm)
        {
            strName = this.txtPRuleName.Text;
            Remarks = this.txtPRRemarks.Text;
            strEName = this.txtPRuleEName.Text;
            strDescript = this.txtPRDescript.Text;
            foreach (Control c in this.Controls)
            {
                // The runtime type name must equal TextBox exactly, so NumberTextBox fields, combo
                // boxes and labels are passed over.
                if (c.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    if (c.Text.Trim().Contains("'"))
                    {
                        if (c.Name == "txtPRuleName")
                        {
                            strName = CommUtil.ReplaceStr(strName);
                        }
                        if (c.Name == "txtPRuleEName")
                        {
                            strEName = CommUtil.ReplaceStr(strEName);
                        }
                        if (c.Name == "txtPRRemarks")
                        {
                            Remarks = CommUtil.ReplaceStr(Remarks);
                        }
                        if (c.Name == "txtPRDescript")
                        {
                            strDescript = CommUtil.ReplaceStr(strDescript);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Steps run in order: validation, text copy, type mapping, optional codes, flag, then the
        /// server-side class check, the name check on add, and the save. Any failed step returns
        /// early and leaves the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string rmtype = "";
            string pricecode = "";
            object itemcode = null;
            if (!CheckInput())
                return;
            // Must come before the Insert and Update calls, because they send strName, strEName,
            // strDescript and Remarks rather than the text boxes.
            Replace(this);
            int PRType = -1;
            // Inverse of the switch in SetColunm: for example, index 5 becomes code 10 and index 7
            // becomes 99. PRType stays -1 only if the index falls outside 0–7.
            switch (txtPRType.SelectedIndex)
            { 
                case 0:
                    PRType = 0;
                    break;
                case 1:
                    PRType = 1;
                    break;
                case 2:
                    PRType = 2;
                    break;
                case 3:
                    PRType = 3;
                    break;
                case 4:
                    PRType = 4;
                    break;
                case 5:
                    PRType = 10;
                    break;
                case 6:
                    PRType = 20;
                    break;
                case 7:
                    PRType = 99;
                    break;
            }
            if (txtPRRmType.SelectedIndex != -1)
            {
                rmtype = txtPRRmType.SelectedValue.ToString();
            }
            if (txtPRRateCode.SelectedIndex != -1)
            {
                pricecode = txtPRRateCode.SelectedValue.ToString();
            }
            // itemcode stays null when no item is chosen, and is passed to the service as null
            // rather than as an empty string.
            if (txtItemCode.SelectedIndex != -1)
            {
                itemcode = txtItemCode.SelectedValue.ToString();
            }
            int Flag = 0;
            if (chkFlag.Checked)
                Flag = 1;
            FRTClient.WebClass.WebClassSoapClient cclass = FRTClient.Web.WSClassSoap.GetSoap(SysVar.MPSIP);
            // Verifies on the server that the selected member type and level exist together before
            // anything is saved.
            if (!cclass.CheckClassExit(FRTClient.Web.WSClassSoap.GetHeader(), txtClassType.SelectedValue.ToString(), txtClassCode.SelectedValue.ToString()))
            {
                MessageBox.Show("系统未设置该类型的会员级别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FRTClient.WebPRule.WebPRuleSoapClient wprule = FRTClient.Web.WSPRuleSoap.GetSoap(SysVar.MPSIP);
            if (tstat == SysVar.TStat.Add)
            {
                // A false result from CheckPRuleName stops the save with a message that the name
                // already exists. This check runs only when adding.
                if (!wprule.CheckPRuleName(FRTClient.Web.WSPRuleSoap.GetHeader(), strName))
                {
                    MessageBox.Show("优惠名称已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The current user ID and DateTime.Now are sent with the record; the outlet value
                // is converted from its SelectedValue text to Int32.
                bool Result = wprule.Insert(FRTClient.Web.WSPRuleSoap.GetHeader(), txtClassType.SelectedValue.ToString(), txtClassCode.SelectedValue.ToString(), Convert.ToInt32(txtOutletID.SelectedValue.ToString()), strName, strEName, PRType, itemcode,
                    Convert.ToDouble(txtPRDisc.Text), Convert.ToDouble(txtPRSrv.Text), Convert.ToDouble(txtPRPrice.Text), rmtype, pricecode, strDescript, SysVar.sysinfo.UserID, DateTime.Now, Remarks, Flag);
                if (Result)
                {
                    MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // DialogResult.OK tells the opener that a record was written; on failure the
                    // dialog stays open so the input can be corrected.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("新增失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Update uses the PRID kept by the edit constructor and runs without the
                // name-existence check used for adding.
                bool Result = wprule.Update(FRTClient.Web.WSPRuleSoap.GetHeader(), PRID, txtClassType.SelectedValue.ToString(), txtClassCode.SelectedValue.ToString(), Convert.ToInt32(txtOutletID.SelectedValue), strName, strEName,
                    PRType, itemcode, Convert.ToDouble(txtPRDisc.Text), Convert.ToDouble(txtPRSrv.Text), Convert.ToDouble(txtPRPrice.Text), rmtype, pricecode, strDescript, SysVar.sysinfo.UserID, DateTime.Now, Remarks, Flag);
                if (Result)
                {
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Each lookup combo opens a frmGetCode picker with its own code key, disposes it through
        /// using, and copies sCode into SelectedValue only when the picker returns OK.
        /// </summary>
        private void txtClassCode_Click(object sender, EventArgs e)
        {
            using (frmGetCode fgc = new frmGetCode("PflClass"))
            {
                if (fgc.ShowDialog() == DialogResult.OK)
                {
                    txtClassCode.SelectedValue = fgc.sCode;
                }
            }
        }

        private void txtClassType_Click(object sender, EventArgs e)
        {
            using (frmGetCode fgc = new frmGetCode("Pfltype"))
            {
                if (fgc.ShowDialog() == DialogResult.OK)
                {
                    txtClassType.SelectedValue = fgc.sCode;
                }
            }
        }

        private void txtOutletID_Click(object sender, EventArgs e)
        {
            using (frmGetCode fgc = new frmGetCode("OutletID"))
            {
                if (fgc.ShowDialog() == DialogResult.OK)
                {
                    // sCode is converted to Int32 to match how SetColunm sets the outlet value; a
                    // non-numeric code would make Convert.ToInt32 throw.
                    txtOutletID.SelectedValue = Convert.ToInt32(fgc.sCode);
                }
            }
        }

        private void txtItemCode_Click(object sender, EventArgs e)
        {
            using (frmGetCode fgc = new frmGetCode("mItem"))
            {
                if (fgc.ShowDialog() == DialogResult.OK)
                {
                    txtItemCode.SelectedValue = fgc.sCode;
                }
            }
        }

        private void txtPRRmType_Click(object sender, EventArgs e)
        {
            using (frmGetCode fgc = new frmGetCode("frtRoomType"))
            {
                if (fgc.ShowDialog() == DialogResult.OK)
                {
                    txtPRRmType.SelectedValue = fgc.sCode;
                }
            }
        }

        private void txtPRRateCode_Click(object sender, EventArgs e)
        {
            using (frmGetCode fgc = new frmGetCode("frtRoomPrice"))
            {
                if (fgc.ShowDialog() == DialogResult.OK)
                {
                    txtPRRateCode.SelectedValue = fgc.sCode;
                }
            }
        }
    }
}
