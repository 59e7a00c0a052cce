/*
 * A Windows Forms dialog that either issues a new card to a group member or edits that member's
 * profile, and hands the entered values to its caller through events instead of saving them
 * itself. The two-argument constructor opens it in add mode, and the DataRow constructor opens it
 * in edit mode with the row's values loaded and most card fields locked. Both constructors fill
 * the lookup lists from web services and from SysVar caches. Pressing OK validates the fields in a
 * fixed order, then raises AddEvent or EditEvent according to tstat. The shared-account checkbox
 * decides which stored-value fields can be edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FRTClient.Web;
using Utils;
using SysLib;

namespace LANNEVEL.SendCard
{
    /// <summary>
    /// Nothing here writes to a database; the subscriber to AddEvent or EditEvent receives the
    /// values and does any saving.
    /// </summary>
    public class frmChildGrpCardEdit : Form
    {
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Stays 0 in add mode. The edit constructor loads it from the row, and btnOK_Click passes
        /// it as the first argument of EditEvent so the caller knows which record changed.
        /// </summary>
        private int ProfileID = 0;

        /// <summary>
        /// Decides which event btnOK_Click raises, and whether chkSAIDShare_CheckedChanged may
        /// enable the stored-value fields.
        /// </summary>
        private SysVar.TStat tstat;

        /// <summary>
        /// Add mode. Every field starts empty or at its designer default, and the share box follows
        /// the server setting read below.
        /// </summary>
        public frmChildGrpCardEdit(SysVar.TStat tstat)
        {
            // Must run first, because every following line works on controls that this call
            // creates.
            InitializeComponent();
            // Must be set before chkSAIDShare.Checked can change below, because the CheckedChanged
            // handler reads tstat to decide whether to enable fields.
            this.tstat = tstat;
            this.Text = "发行团员卡";
            // The expiry picker starts at DateTime.MinValue because btnOK_Click treats that value
            // as "no expiry date" and passes null for ValidDate.
            dtpValidTo.Value = DateTime.MinValue;
            // The server setting is fetched each time an add-mode form opens, so a change on the
            // server takes effect for the next card issued.
            FRTClient.WebValue.WebValueSoapClient webValue = WSValueSoap.GetSoap(SysVar.MPSIP);
            // Any value other than "2", including an empty string, leaves the share box checked.
            string strType = webValue.GetsValue(WSValueSoap.GetHeader(), "lannevelDefGroupStorageWay");


            // The share box is checked by default in the designer, so the stored-value fields
            // start disabled to match it. This line must come before the check below. Unchecking
            // the box raises chkSAIDShare_CheckedChanged, which re-enables these fields, and
            // running this line afterwards would disable them again.
            txtSASalePrice.Enabled =txtSABalance.Enabled = txtSAMinBalance.Enabled = cmbPayType.Enabled = cmbSASaler.Enabled = dtpOpenDate.Enabled = false;

            // When the server setting lannevelDefGroupStorageWay is "2", the card gets its own
            // stored-value account instead of sharing one.
            if (strType == "2")
                chkSAIDShare.Checked = false;
             
            // Runs after the share-box logic, which touches only enabled state, so the order
            // between the two does not matter.
            InitCombox();                         
        }

        /// <summary>
        /// Edit mode for an existing member. dr must contain every column that SetColunm and this
        /// constructor read.
        /// </summary>
        public frmChildGrpCardEdit(SysVar.TStat tstat,DataRow dr)
        {
            InitializeComponent();
            // Set before SetColunm changes the share box, so the handler sees Edit and keeps the
            // stored-value fields disabled.
            this.tstat = tstat;
            this.Text = "修改团员卡";
            // In edit mode the card, balances, dates, seller and share flag are locked. Only the
            // profile fields stay editable, which matches what EditEvent carries.
            InitControl();
            // Convert.ToInt32 throws on DBNull, so the row must carry a ProfileID.
            ProfileID = Convert.ToInt32(dr["ProfileID"]);
            // The lists must be bound before SetColunm, because assigning SelectedValue only
            // selects an item that already exists in the bound DataSource.
            InitCombox();
            
            // SetColunm sets chkSAIDShare.Checked, and that raises chkSAIDShare_CheckedChanged,
            // which leaves the stored-value fields disabled in edit mode.
            SetColunm(dr);

        }

        /// <summary>
        /// Enter moves focus to the next control the same way Tab does. Buttons are left out so
        /// Enter still presses OK or Cancel.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier keys, so only a plain Enter matches, and Shift+Enter or
            // Ctrl+Enter goes on to normal processing.
            if (!(ActiveControl is Button) && keyData == Keys.Return)
            {
                // SendKeys.Send("{TAB}") moves focus in TabIndex order. Returning true marks the
                // key as handled so the form does not process Enter again.
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Binds every lookup list. The card, pay type, seller and position lists start with no
        /// selection. The level list preselects its first row when it has any rows, so the level
        /// check in btnOK_Click passes by default.
        /// </summary>
        void InitCombox()
        {
            // Each list comes from a separate web-service call, so a form opens with several round
            // trips to the server at SysVar.MPSIP.
            FRTClient.WebCard.WebCardSoapClient objCard = WSCardSoap.GetSoap(SysVar.MPSIP);
            // The card list is loaded with an empty filter string.
            DataTable dtCard = objCard.SelectcCardWere(WSCardSoap.GetHeader(), "");
            cmbCardCode.DataSource = dtCard;
            cmbCardCode.DisplayMember = "CardCode";
            cmbCardCode.ValueMember = "CardID";
            // Binding a DataSource selects the first row, so the index is reset to -1 to make the
            // user pick a card explicitly.
            cmbCardCode.SelectedIndex = -1;
            FRTClient.WebClass.WebClassSoapClient objClass = WSClassSoap.GetSoap(SysVar.MPSIP);
            // The filter is sent as a raw where clause, and only rows with ClassType '01' are
            // offered.
            DataTable dtMClass = objClass.GetmClass(WSClassSoap.GetHeader(), " where ClassType = '01'");
            cmbCardClass.DataSource = dtMClass;
            cmbCardClass.DisplayMember = "ClassName";
            cmbCardClass.ValueMember = "ClassCode";
            // An empty level table leaves no selection, and btnOK_Click then stops at the level
            // check every time.
            if (dtMClass.Rows.Count > 0)
            {
                cmbCardClass.SelectedIndex = 0;
            }
            else
            {
                cmbCardClass.SelectedIndex = -1;
            }

            
            FRTClient.WebCode.WebCodeSoapClient objCode = WSCodeSoap.GetSoap(SysVar.MPSIP);
            // Pay types are the code rows of type "stpay".
            DataTable dtPayType = objCode.SelByType(WSCodeSoap.GetHeader(), "stpay", 0);
            cmbPayType.DataSource = dtPayType;
            cmbPayType.DisplayMember = "CodeName";
            cmbPayType.ValueMember = "CodeCode";
            cmbPayType.SelectedIndex = -1;
            // Only users of the current hotel are offered as sellers.
            DataTable dtSaler = CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'");
            cmbSASaler.DataSource = dtSaler;
            cmbSASaler.DisplayMember = "UsrName";
            cmbSASaler.ValueMember = "UserID";
            cmbSASaler.SelectedIndex = -1;
            // Positions come from a code table cached in SysVar.sysinfo rather than from a web
            // service.
            DataTable dtDuty = SysVar.sysinfo.CodeInfo[SysVar.CodeType.Duty];
            cmbSADutyTitle.DataSource = dtDuty;
            cmbSADutyTitle.DisplayMember = "CodeName";
            cmbSADutyTitle.ValueMember = "CodeCode";
            cmbSADutyTitle.SelectedIndex = -1;
        }
        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitControl()
        {
            // Locking the card keeps the CardID that is sent back in EditEvent equal to the one
            // that was loaded.
            cmbCardCode.Enabled = false;
            txtSABalance.Enabled = false;
            txtSAMinBalance.Enabled = false;
            txtSAPwd.Enabled = false;
            dtpOpenDate.Enabled = false;
            txtSASalePrice.Enabled = false;
            cmbPayType.Enabled = false;
            dtpValidForm.Enabled = false;
            dtpValidTo.Enabled = false;
            cmbSASaler.Enabled = false;
            // Disabling the box means the user cannot raise CheckedChanged and re-enable the
            // stored-value fields in edit mode.
            chkSAIDShare.Enabled = false;
            // The level is locked here, but its value is still read and sent in EditEvent.
            cmbCardClass.Enabled = false;
        }
        /// <summary>
        /// 数据DR 赋值界面
        /// </summary>
        /// <param name="dr"></param>
        private void SetColunm(DataRow dr)
        {
            // Values are assigned as strings so they match the ValueMember columns of the bound
            // tables.
            cmbCardCode.SelectedValue = dr["CardID"].ToString();
            // Each optional column is copied only when it is not DBNull, so a missing value leaves
            // the control's designer default, for example "0.00" in the balance boxes.
            if (dr["ProfileGroupNo"] != DBNull.Value)
            {
                txtGoroupID.Text = dr["ProfileGroupNo"].ToString();
            }
            if (dr["ProfileName"] != DBNull.Value)
            {
                txtProName.Text = dr["ProfileName"].ToString();
            }
            if (dr["ProfileClass"] != DBNull.Value)
            {
                // If a code is not in the bound level list, the selection is cleared, and
                // btnOK_Click then stops at the level check. The card and seller assignments
                // behave the same way.
                cmbCardClass.SelectedValue = dr["ProfileClass"].ToString();
            }
            if (dr["ProfileTel"] != DBNull.Value)
            {
                txtTel.Text = dr["ProfileTel"].ToString();
            }
            if (dr["SAMinBalance"] != DBNull.Value)
            {
                txtSAMinBalance.Text = dr["SAMinBalance"].ToString();
            }
            if (dr["SABalance"] != DBNull.Value)
            {
                txtSABalance.Text = dr["SABalance"].ToString();
            }           
            if (dr["ProfilePwd"] != DBNull.Value)
            {
                txtSAPwd.Text = dr["ProfilePwd"].ToString();
            }
            // Unlike the other columns, SAOpenDate is read without a DBNull check.
            dtpOpenDate.Value = Convert.ToDateTime(dr["SAOpenDate"]);

            if (dr["SASalePrice"] != DBNull.Value)
            {
                txtSASalePrice.Text = dr["SASalePrice"].ToString();
            }
            if (dr["SASaler"] != DBNull.Value)
            {
                cmbSASaler.SelectedValue = dr["SASaler"].ToString();
            }
            if (dr["ProfileValidFrom"] != DBNull.Value)
            {
                dtpValidForm.Value = Convert.ToDateTime(dr["ProfileValidFrom"]);
            }
            if (dr["SAValidDate"] != DBNull.Value)
            {
                // The same expiry value that add mode would send as SAValidDate, although
                // EditEvent does not carry it.
                dtpValidTo.Value = Convert.ToDateTime(dr["SAValidDate"]);
            }
            else
            {
                // Gives edit mode the same MinValue "no expiry" marker that add mode uses.
                dtpValidTo.Value = DateTime.MinValue;
            }
            if (dr["ProfileFirm"] != DBNull.Value)
            {
                txtSAFirm.Text = dr["ProfileFirm"].ToString();
            }
            if (dr["ProfileRemarks"] != DBNull.Value)
            {
                txtRemarks.Text = dr["ProfileRemarks"].ToString();
            }
            if (dr["ProfileDutyTitle"] != DBNull.Value)
            {
                cmbSADutyTitle.SelectedValue = dr["ProfileDutyTitle"].ToString();
            }
            // The flag is compared by its text form, so a true boolean gives "True". DBNull or any
            // other value leaves the box unchecked.
            if (dr["ProfileShareSAcc"].ToString() == "True")
            {                
                chkSAIDShare.Checked = true;
            }
            else
            {
                chkSAIDShare.Checked = false;
            }

           
        }
        /// <summary>
        /// add事件
        /// </summary>
        public event Add AddEvent;
        /// <summary>
        /// ShareSAcc is 1 for a shared stored-value account and 0 otherwise. ValidDate is null when
        /// no expiry was chosen.
        /// </summary>
        public delegate void Add(string CardID, string strName, string Duty, string Tel, string Firm, int ShareSAcc, string GroupID,
                                 string strClass, string ClassName, string CardCode, string DutyName, DateTime? validFrom, 
                                string Pwd, string Remarks, double SABanlance, double MinBanlance, double SASalerPrice, string SASaler, DateTime? OpenDate, DateTime? ValidDate, string Paytype);
        /// <summary>
        /// edit事件
        /// </summary>
        public event Edit EditEvent;
        /// <summary>
        /// Carries only the editable profile fields, plus the display texts for level and position,
        /// so the caller can update its grid without another lookup.
        /// </summary>
        public delegate void Edit(int ProfileID, string ProName, string strClass, string Duty, string Tel, string Firm, string Remarks, string CardCode, string ClassName, string DutyName);

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选择卡信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCardCode_Enter(object sender, EventArgs e)
        {
            // The picker opens each time the box gets focus, including through Tab or the Enter
            // key mapping above. Cancelling it leaves the current selection unchanged, and the
            // using block disposes the dialog.
            using (BaseTools.UI.frmGetCode getcode = new BaseTools.UI.frmGetCode("cCard"))
            {
                if (getcode.ShowDialog() == DialogResult.OK)
                {
                    // If sCode is not a CardID in the bound list, the selection is cleared and the
                    // card check in btnOK_Click fails.
                    cmbCardCode.SelectedValue = getcode.sCode;
                }
            }
        }
        /// <summary>
        /// 选择卡等级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCardClass_Enter(object sender, EventArgs e)
        {
            // Same pattern for the level: the picked ClassCode selects the matching level row.
            using (BaseTools.UI.frmGetCode getcode = new BaseTools.UI.frmGetCode("mClass"))
            {
                if (getcode.ShowDialog() == DialogResult.OK)
                {
                    cmbCardClass.SelectedValue = getcode.sCode;
                }
            }
        }
        private void cmbPayType_Enter(object sender, EventArgs e)
        {
            // The pay-type picker code is "STPay", and the chosen value is matched against the
            // CodeCode column of the list bound in InitCombox.
            using (BaseTools.UI.frmGetCode getcode = new BaseTools.UI.frmGetCode("STPay"))
            {
                if (getcode.ShowDialog() == DialogResult.OK)
                {
                    cmbPayType.SelectedValue = getcode.sCode;
                }
            }
        }
        private void cmbSASaler_Enter(object sender, EventArgs e)
        {
            // Only users of the current hotel are bound, so a returned UserID that is not in that
            // list leaves no seller selected.
            using (BaseTools.UI.frmGetCode getcode = new BaseTools.UI.frmGetCode("Saler"))
            {
                if (getcode.ShowDialog() == DialogResult.OK)
                {
                    cmbSASaler.SelectedValue = getcode.sCode;
                }
            }
        }
        private void cmbSADutyTitle_Enter(object sender, EventArgs e)
        {
            using (BaseTools.UI.frmGetCode getcode = new BaseTools.UI.frmGetCode("duty"))
            {
                if (getcode.ShowDialog() == DialogResult.OK)
                {
                    // The code is trimmed before lookup so it matches the position list's CodeCode
                    // values.
                    cmbSADutyTitle.SelectedValue = getcode.sCode.Trim();
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a message and returns before
        /// any event fires. On success the edit or add notification is raised according to tstat.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strClass = "";
            string strDuty = "";
            string strSaler = "";
            string strCardCode = "";
            // Sent as 1 when the share box is checked and 0 otherwise.
            int strIsShare = 0;
            string strPayType = "";
            // An empty card or level selection stops the save. Pay type, seller and position are
            // optional and are sent as empty strings.
            if (this.cmbCardCode.SelectedIndex == -1)
            {
                MessageBox.Show("请选择卡编号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Holds the selected CardID value, which becomes the first AddEvent argument.
            strCardCode = Utils.ParamUtil.ToStr(cmbCardCode.SelectedValue);
            if (this.cmbCardClass.SelectedIndex == -1)
            {
                MessageBox.Show("请选择会员级别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CommUtil.IsNumber(txtSABalance.Text))
            {
                MessageBox.Show("储值余额不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CommUtil.IsNumber(txtSAMinBalance.Text))
            {
                MessageBox.Show("最低余额不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CommUtil.IsNumber(txtSASalePrice.Text))
            {
                MessageBox.Show("销售金额不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only the balance is checked for a negative value. Example: -5 stops the save, and 0
            // passes.
            if (Convert.ToDouble(this.txtSABalance.Text) < 0)
            {
                MessageBox.Show("储值余额必须大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Optional lists with no selection stay empty strings instead of reading a null
            // SelectedValue.
            if (this.cmbPayType.SelectedIndex != -1)
            {
                strPayType = this.cmbPayType.SelectedValue.ToString();
            }

            if (this.cmbSASaler.SelectedIndex != -1)
            {
                strSaler = this.cmbSASaler.SelectedValue.ToString();
            }
            // The level check above guarantees a selection, so SelectedValue is set here.
            strClass = this.cmbCardClass.SelectedValue.ToString();
            if (this.cmbSADutyTitle.SelectedIndex != -1)
            {
                strDuty = this.cmbSADutyTitle.SelectedValue.ToString();
            }
            if (this.cmbSASaler.SelectedIndex != -1)
            {
                strSaler = this.cmbSASaler.SelectedValue.ToString();
            }

            // The flag is read in both modes but is sent only with AddEvent.
            if (this.chkSAIDShare.Checked == true)
            {
                strIsShare = 1;
            }
            // In edit mode only the profile fields are passed back, with ProfileID identifying the
            // record that was loaded.
            if (this.tstat == SysVar.TStat.Edit)
            {
                // Without a subscriber, edit mode raises nothing, and the dialog still closes with
                // OK.
                if (EditEvent != null)
                {
                    EditEvent(ProfileID, txtProName.Text, strClass, strDuty, txtTel.Text, this.txtSAFirm.Text, this.txtRemarks.Text, this.cmbCardCode.SelectedValue.ToString(), cmbCardClass.Text, this.cmbSADutyTitle.Text);
                }

            }
            else
            {
                if (AddEvent != null)
                {
                    DateTime? SAValidDate; 
                    SAValidDate = new DateTime?();
                    // The valid-from and open dates always carry the picker's value. Only the
                    // expiry date can be null.
                    DateTime? valFrom = new DateTime?(this.dtpValidForm.Value); 
                    DateTime? OpenDate = new DateTime?(this.dtpOpenDate.Value); 
                    // A MinValue expiry date is sent as null, so the caller can tell that no
                    // expiry date was set.
                    if (this.dtpValidTo.Value != DateTime.MinValue)
                    {
                        SAValidDate = new DateTime?(this.dtpValidTo.Value);
                    }
                    // txtSABalance_Leave normally fills the sale price from the balance.
                    AddEvent(strCardCode, this.txtProName.Text, strDuty, this.txtTel.Text, this.txtSAFirm.Text, strIsShare, this.txtGoroupID.Text,
                       strClass, this.cmbCardClass.Text, this.cmbCardCode.Text, this.cmbSADutyTitle.Text,
                       valFrom, this.txtSAPwd.Text, this.txtRemarks.Text, Convert.ToDouble(txtSABalance.Text),
                       Convert.ToDouble(txtSAMinBalance.Text), Convert.ToDouble(txtSASalePrice.Text), strSaler,
                        OpenDate, SAValidDate, strPayType);

                }
            }
            // Setting DialogResult closes a dialog shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            // Close on a modal form leaves DialogResult as Cancel, so a caller using ShowDialog
            // can tell that nothing was confirmed.
            this.Close();
        }
        /// <summary>
        /// 储值余额更改销售金额
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void txtSABalance_Leave(object sender, EventArgs e)
        {
            // A non-numeric balance leaves the sale price unchanged without a message. btnOK_Click
            // reports it later.
            if (!CommUtil.IsNumber(txtSABalance.Text))
                return;
            if (Convert.ToDouble(txtSABalance.Text) < 0)
            {
                MessageBox.Show("储值余额必须大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Any sale price typed before leaving the balance box is overwritten.
            double SABalance = Convert.ToDouble(txtSABalance.Text);
            // "#0.00" keeps at least one integer digit and two decimals. Example: 1234.5 becomes
            // "1234.50", and 0.5 becomes "0.50".
            txtSASalePrice.Text = SABalance.ToString("#0.00");
            
        }
        /// <summary>
        /// A shared account takes its money from the group, so the balance, price, pay type, seller
        /// and open date can be entered only when the box is unchecked, and only for a new card,
        /// because an edit saves none of them.
        /// </summary>
        private void chkSAIDShare_CheckedChanged(object sender, EventArgs e)
        {
            // The fields are enabled only for an unchecked box in a non-edit mode. Example: add
            // mode with the box unchecked enables them, and edit mode keeps them disabled whatever
            // the box shows.
            if (this.chkSAIDShare.Checked == false && this.tstat != SysVar.TStat.Edit)
            {
                this.txtSASalePrice.Enabled = this.txtSABalance.Enabled = this.txtSAMinBalance.Enabled = this.cmbPayType.Enabled = this.cmbSASaler.Enabled = this.dtpOpenDate.Enabled = true;
            }
            else
            {
                this.txtSASalePrice.Enabled = this.txtSABalance.Enabled = this.txtSAMinBalance.Enabled = this.cmbPayType.Enabled = this.cmbSASaler.Enabled = this.dtpOpenDate.Enabled = false;
            }
        }

        #region IContainer

        /// <summary>
        /// Disposes the designer container when it exists, then lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The designer sets chkSAIDShare.Checked before it attaches CheckedChanged, so the handler
        /// does not run during this method, and the constructors set the stored-value fields'
        /// enabled state themselves.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpValidForm = new System.Windows.Forms.DateTimePicker();
            this.dtpOpenDate = new System.Windows.Forms.DateTimePicker();
            this.dtpValidTo = new BaseTools.Controls.MyDateTimePicker();
            this.txtProName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCardClass = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCardCode = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoroupID = new System.Windows.Forms.TextBox();
            this.txtSAPwd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkSAIDShare = new System.Windows.Forms.CheckBox();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSAMinBalance = new BaseTools.Controls.NumberTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSABalance = new BaseTools.Controls.NumberTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSASalePrice = new BaseTools.Controls.NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSADutyTitle = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbSASaler = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSAFirm = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpValidForm);
            this.panel1.Controls.Add(this.dtpOpenDate);
            this.panel1.Controls.Add(this.dtpValidTo);
            this.panel1.Controls.Add(this.txtProName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbCardClass);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbCardCode);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtGoroupID);
            this.panel1.Controls.Add(this.txtSAPwd);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.chkSAIDShare);
            this.panel1.Controls.Add(this.cmbPayType);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtSAMinBalance);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtSABalance);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtSASalePrice);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmbSADutyTitle);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cmbSASaler);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtTel);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtSAFirm);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(674, 322);
            this.panel1.TabIndex = 0;
            // 
            // dtpValidForm
            // 
            this.dtpValidForm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidForm.Location = new System.Drawing.Point(305, 136);
            this.dtpValidForm.Name = "dtpValidForm";
            this.dtpValidForm.Size = new System.Drawing.Size(110, 21);
            this.dtpValidForm.TabIndex = 85;
            // 
            // dtpOpenDate
            // 
            this.dtpOpenDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOpenDate.Location = new System.Drawing.Point(116, 172);
            this.dtpOpenDate.Name = "dtpOpenDate";
            this.dtpOpenDate.Size = new System.Drawing.Size(110, 21);
            this.dtpOpenDate.TabIndex = 84;
            // 
            // dtpValidTo
            // 
            this.dtpValidTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidTo.Location = new System.Drawing.Point(498, 136);
            this.dtpValidTo.Name = "dtpValidTo";
            this.dtpValidTo.Size = new System.Drawing.Size(136, 21);
            this.dtpValidTo.TabIndex = 82;
            this.dtpValidTo.Value = new System.DateTime(2013, 5, 7, 16, 26, 34, 968);
            // 
            // txtProName
            // 
            this.txtProName.Location = new System.Drawing.Point(116, 23);
            this.txtProName.Name = "txtProName";
            this.txtProName.Size = new System.Drawing.Size(110, 21);
            this.txtProName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 80;
            this.label2.Text = "持卡人：";
            // 
            // cmbCardClass
            // 
            this.cmbCardClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCardClass.FormattingEnabled = true;
            this.cmbCardClass.Location = new System.Drawing.Point(498, 23);
            this.cmbCardClass.Name = "cmbCardClass";
            this.cmbCardClass.Size = new System.Drawing.Size(134, 21);
            this.cmbCardClass.TabIndex = 3;
            this.cmbCardClass.Enter += new System.EventHandler(this.cmbCardClass_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(443, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "卡级别：";
            // 
            // cmbCardCode
            // 
            this.cmbCardCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCardCode.FormattingEnabled = true;
            this.cmbCardCode.Location = new System.Drawing.Point(305, 23);
            this.cmbCardCode.Name = "cmbCardCode";
            this.cmbCardCode.Size = new System.Drawing.Size(110, 21);
            this.cmbCardCode.TabIndex = 2;
            this.cmbCardCode.Enter += new System.EventHandler(this.cmbCardCode_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(249, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 76;
            this.label17.Text = "卡编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(443, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 75;
            this.label1.Text = "团体号：";
            // 
            // txtGoroupID
            // 
            this.txtGoroupID.Enabled = false;
            this.txtGoroupID.Location = new System.Drawing.Point(499, 60);
            this.txtGoroupID.Name = "txtGoroupID";
            this.txtGoroupID.Size = new System.Drawing.Size(133, 21);
            this.txtGoroupID.TabIndex = 6;
            // 
            // txtSAPwd
            // 
            this.txtSAPwd.Location = new System.Drawing.Point(305, 59);
            this.txtSAPwd.Name = "txtSAPwd";
            this.txtSAPwd.PasswordChar = '*';
            this.txtSAPwd.Size = new System.Drawing.Size(110, 21);
            this.txtSAPwd.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(261, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 72;
            this.label7.Text = "密码：";
            // 
            // chkSAIDShare
            // 
            this.chkSAIDShare.AutoSize = true;
            this.chkSAIDShare.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSAIDShare.Checked = true;
            this.chkSAIDShare.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSAIDShare.Location = new System.Drawing.Point(23, 60);
            this.chkSAIDShare.Name = "chkSAIDShare";
            this.chkSAIDShare.Size = new System.Drawing.Size(108, 16);
            this.chkSAIDShare.TabIndex = 4;
            this.chkSAIDShare.Text = "共享储值帐户：";
            this.chkSAIDShare.UseVisualStyleBackColor = true;
            this.chkSAIDShare.CheckedChanged += new System.EventHandler(this.chkSAIDShare_CheckedChanged);
            // 
            // cmbPayType
            // 
            this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new System.Drawing.Point(499, 97);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(134, 21);
            this.cmbPayType.TabIndex = 9;
            this.cmbPayType.Enter += new System.EventHandler(this.cmbPayType_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(431, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 67;
            this.label10.Text = "支付方式：";
            // 
            // txtSAMinBalance
            // 
            this.txtSAMinBalance.Location = new System.Drawing.Point(306, 98);
            this.txtSAMinBalance.Name = "txtSAMinBalance";
            this.txtSAMinBalance.point_cout = 2;
            this.txtSAMinBalance.Size = new System.Drawing.Size(107, 21);
            this.txtSAMinBalance.TabIndex = 8;
            this.txtSAMinBalance.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 65;
            this.label6.Text = "最低余额：";
            // 
            // txtSABalance
            // 
            this.txtSABalance.Location = new System.Drawing.Point(116, 95);
            this.txtSABalance.Name = "txtSABalance";
            this.txtSABalance.point_cout = 2;
            this.txtSABalance.Size = new System.Drawing.Size(110, 21);
            this.txtSABalance.TabIndex = 7;
            this.txtSABalance.Text = "0.00";
            this.txtSABalance.Leave += new System.EventHandler(this.txtSABalance_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 63;
            this.label5.Text = "储值余额：";
            // 
            // txtSASalePrice
            // 
            this.txtSASalePrice.Location = new System.Drawing.Point(116, 136);
            this.txtSASalePrice.Name = "txtSASalePrice";
            this.txtSASalePrice.point_cout = 2;
            this.txtSASalePrice.Size = new System.Drawing.Size(110, 21);
            this.txtSASalePrice.TabIndex = 10;
            this.txtSASalePrice.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 61;
            this.label9.Text = "销售金额：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(431, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 59;
            this.label12.Text = "失效日期：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(237, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 57;
            this.label11.Text = "生效日期：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(48, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 55;
            this.label8.Text = "开户日期：";
            // 
            // cmbSADutyTitle
            // 
            this.cmbSADutyTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSADutyTitle.FormattingEnabled = true;
            this.cmbSADutyTitle.Location = new System.Drawing.Point(499, 173);
            this.cmbSADutyTitle.Name = "cmbSADutyTitle";
            this.cmbSADutyTitle.Size = new System.Drawing.Size(135, 21);
            this.cmbSADutyTitle.TabIndex = 15;
            this.cmbSADutyTitle.Enter += new System.EventHandler(this.cmbSADutyTitle_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(455, 177);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "职位：";
            // 
            // cmbSASaler
            // 
            this.cmbSASaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSASaler.FormattingEnabled = true;
            this.cmbSASaler.Location = new System.Drawing.Point(305, 173);
            this.cmbSASaler.Name = "cmbSASaler";
            this.cmbSASaler.Size = new System.Drawing.Size(110, 21);
            this.cmbSASaler.TabIndex = 14;
            this.cmbSASaler.Enter += new System.EventHandler(this.cmbSASaler_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(249, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 51;
            this.label13.Text = "销售人：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(116, 209);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(110, 21);
            this.txtTel.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(48, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "联系电话：";
            // 
            // txtSAFirm
            // 
            this.txtSAFirm.Location = new System.Drawing.Point(305, 210);
            this.txtSAFirm.Name = "txtSAFirm";
            this.txtSAFirm.Size = new System.Drawing.Size(328, 21);
            this.txtSAFirm.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(237, 213);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 41;
            this.label15.Text = "工作单位：";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(116, 248);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(517, 21);
            this.txtRemarks.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(72, 253);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 39;
            this.label16.Text = "备注：";
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(572, 328);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 71;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.Icon = null;
            this.btnOK.ImageHeight = 30;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 30;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(476, 328);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(90, 35);
            this.btnOK.TabIndex = 70;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmChildGrpCardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 375);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChildGrpCardEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmChildGrpCardEdit";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSAFirm;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbSASaler;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbSADutyTitle;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private BaseTools.Controls.NumberTextBox txtSASalePrice;
        private System.Windows.Forms.Label label9;
        private BaseTools.Controls.NumberTextBox txtSAMinBalance;
        private System.Windows.Forms.Label label6;
        private BaseTools.Controls.NumberTextBox txtSABalance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkSAIDShare;
        private System.Windows.Forms.TextBox txtSAPwd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGoroupID;
        private System.Windows.Forms.ComboBox cmbCardClass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCardCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtProName;
        private System.Windows.Forms.Label label2;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        /// <summary>
        /// Holds DateTime.MinValue as the "no expiry" marker in both modes. In add mode btnOK_Click
        /// turns that marker into a null SAValidDate.
        /// </summary>
        private BaseTools.Controls.MyDateTimePicker dtpValidTo;
        private System.Windows.Forms.DateTimePicker dtpOpenDate;
        private System.Windows.Forms.DateTimePicker dtpValidForm;
        #endregion
    }
}
