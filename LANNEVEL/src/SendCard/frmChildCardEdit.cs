/*
 * Issues a child card tied to a main card, or edits the profile of an existing child card, through
 * web service clients. The first constructor prepares an add: it shows the main card code, loads
 * that card's stored-value figures and binds the pick lists. The second prepares an edit from a
 * data row, locking the card and stored-value controls and binding the lists before filling them,
 * so that SelectedValue assignments can find a matching row. On OK the input is checked, then the
 * tstat mode decides between issuing the card, followed by an optional recharge report, and
 * updating only profile fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using BaseTools;
using BaseTools.UI;
using SysLib;
using FRTClient;
using FRTClient.Web;
using System.IO;

namespace LANNEVEL.SendCard
{
    public partial class frmChildCardEdit : Form
    {
        /// <summary>
        /// Profile key of the record being edited; only the edit constructor sets it, and the edit
        /// save in btnOK sends it to identify the record.
        /// </summary>
        private int ProfileID = 0;
        private string CardID = "";
        /// <summary>
        /// Set by OpenImgFile once a picture is chosen; while it is false, btnOK sends an empty
        /// image string instead of ImgDateText.
        /// </summary>
        private bool HaveNewPhoto = false;
        /// <summary>
        /// Text form of the chosen image file, produced by StreamCls.ImageToString and passed to
        /// the add call.
        /// </summary>
        private string ImgDateText = "";
        /// <summary>
        /// Add or Edit mode; it picks the save path in btnOK and, in Edit, keeps the stored-value
        /// fields disabled whatever the share box shows.
        /// </summary>
        private SysVar.TStat tstat;

        public frmChildCardEdit(SysVar.TStat tstat, string MainCard)
        {
            InitializeComponent();

            this.tstat = tstat;
            this.Text = "发行子卡";

            // With an empty main card the code box stays blank, and btnOK refuses to save until
            // one is chosen with Select.
            if (MainCard != "")
                txtMainCardCode.Text = MainCard;

            // DateTime.MinValue marks "no expiry date" and replaces the designer's fixed date;
            // btnOK sends a null valid-to date while the picker still holds it.
            dtpValidTo.Value = DateTime.MinValue;
            // Only the value "0" skips loading the main card's balance, minimum and sale amount;
            // any other value, an empty one included, is passed to SetData.
            if (MainCard != "0")
            {
                SetData(MainCard);
            }
            InitCombox();
        }

        public frmChildCardEdit(SysVar.TStat tstat, DataRow dr)
        {
            InitializeComponent();

            this.tstat = tstat;
            this.Text = "修改子卡";
            // Controls are locked before loading, so in edit only the holder name, phone, duty
            // title, firm, remarks and photo can be changed.
            InitControl();
            ProfileID = Convert.ToInt32(dr["ProfileID"]);
            CardID = dr["CardID"].ToString();
            // InitCombox must run before SetColunm, because SelectedValue can only match a row
            // once each combo has its DataSource.
            InitCombox();
            SetColunm(dr);
        }

        /// <summary>
        /// Binds each pick list to a DataTable, showing a name column and keeping a code or ID as
        /// the value. Card class selects its first row when any exist, so a class is preselected
        /// for the required check in btnOK; the other lists start at index -1, which btnOK reads as
        /// not given and sends as an empty string.
        /// </summary>
        private void InitCombox()
        {
            FRTClient.WebCard.WebCardSoapClient Cws = WSCardSoap.GetSoap(SysVar.MPSIP);
            // The empty filter string is passed as is; card rows supply CardCode for display and
            // CardID as the value.
            DataTable dtcard = Cws.SelectcCardWere(WSCardSoap.GetHeader(), "");
            cmbCardCode.DataSource = dtcard;
            cmbCardCode.DisplayMember = "CardCode";
            cmbCardCode.ValueMember = "CardID";
            cmbCardCode.SelectedIndex = -1;

            //卡级别
            FRTClient.WebClass.WebClassSoapClient pws = WSClassSoap.GetSoap(SysVar.MPSIP);
            // Only classes whose ClassType is '00' are offered.
            DataTable dtpclass = pws.GetmClass(WSClassSoap.GetHeader(), " where ClassType = '00'");
            cmbCardClass.DataSource = dtpclass;
            cmbCardClass.DisplayMember = "ClassName";
            cmbCardClass.ValueMember = "ClassCode";
            if (dtpclass.Rows.Count > 0)
            {
                cmbCardClass.SelectedIndex = 0;
            }
            else
            {
                cmbCardClass.SelectedIndex = -1;
            }
            FRTClient.WebCode.WebCodeSoapClient cws = WSCodeSoap.GetSoap(SysVar.MPSIP);

            //支付方式
            DataTable dtpaytype = cws.SelByType(WSCodeSoap.GetHeader(), "stpay", 0);
            cmbPayType.DataSource = dtpaytype;
            cmbPayType.DisplayMember = "CodeName";
            cmbPayType.ValueMember = "CodeCode";
            cmbPayType.SelectedIndex = -1;

            //职位
            DataTable dutyTitle = SysVar.sysinfo.CodeInfo[SysVar.CodeType.Duty];
            cmbSADutyTitle.DataSource = dutyTitle;
            cmbSADutyTitle.DisplayMember = "CodeName";
            cmbSADutyTitle.ValueMember = "CodeCode";
            cmbSADutyTitle.SelectedIndex = -1;

            //销售员
            DataTable dtuserinfo = CommUtil.CopyToDataTable(SysVar.HotelUser, "HotelID = '" + SysVar.HotelID + "'");
            // Salers are the cached hotel users whose HotelID matches the current hotel.
            cmbSASaler.DataSource = dtuserinfo;
            cmbSASaler.DisplayMember = "UsrName";
            cmbSASaler.ValueMember = "UserID";
            cmbSASaler.SelectedIndex = -1;
        }

        /// <summary>
        /// Enter acts as Tab on every control except buttons, so Enter on a button still clicks it;
        /// returning true ends further handling of the key. Tabbing into a combo that has an Enter
        /// handler opens its picker dialog.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!(ActiveControl is Button) && keyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Loads the stored-value figures of the given card: the card's account ID is fetched
        /// first, then that account's balance row. Values are shown with two decimals, for example
        /// 12.5 gives "12.50"; when no row comes back the designer's "0.00" stays.
        /// </summary>
        private void SetData(string CardID)
        {
            FRTClient.WebCard.WebCardSoapClient cws = WSCardSoap.GetSoap(SysVar.MPSIP);
            FRTClient.WebSAcc.WebSAccSoapClient sws = WSSaccSoap.GetSoap(SysVar.MPSIP);
            int said = cws.GetSAID(WSCardSoap.GetHeader(), CardID);
            DataTable dt = sws.GetBalance(WSSaccSoap.GetHeader(), said);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtSABalance.Text = Convert.ToDouble(dr["SABalance"]).ToString("#0.00");
                txtSASalePrice.Text = Convert.ToDouble(dr["SASalePrice"]).ToString("#0.00");
                txtSAMinBalance.Text = Convert.ToDouble(dr["SAMinBalance"]).ToString("#0.00");
            }
        }

        /// <summary>
        /// Disables the card, stored-value, date, saler and main card controls for edit mode; the
        /// edit save sends none of these values.
        /// </summary>
        private void InitControl()
        {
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
            btnSelect.Enabled = false;
            btnClear.Enabled = false;
            chkSAIDShare.Enabled = false;
            cmbCardClass.Enabled = false;
        }

        /// <summary>
        /// Fills the form from an edit row; nullable columns are copied only when they are not
        /// DBNull, so a null leaves the control at its current value.
        /// </summary>
        private void SetColunm(DataRow dr)
        {
            txtMainCardCode.Text = dr["MainCardID"].ToString();
            // A boolean column's text is "True" or "False", so anything other than "True" unchecks
            // sharing. A change of Checked raises chkSAIDShare_CheckedChanged, which keeps the
            // fields disabled in edit mode.
            if (dr["ProfileShareSAcc"].ToString() == "True")
            {
                chkSAIDShare.Checked = true;
            }
            else
            {
                chkSAIDShare.Checked = false;
            }
            cmbCardCode.SelectedValue = dr["CardID"].ToString();
            if (dr["ProfileName"] != DBNull.Value)
            {
                txtProName.Text = dr["ProfileName"].ToString();
            }
            if (dr["ProfileClass"] != DBNull.Value)
            {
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
            dtpOpenDate.Value = Convert.ToDateTime(dr["SAOpenDate"]);
            if (dr["SASalePrice"] != DBNull.Value)
            {
                txtSASalePrice.Text = dr["SASalePrice"].ToString();
            }
            // An empty saler code is skipped, leaving the saler list without a selection.
            if (dr["SASaler"] != DBNull.Value)
            {
                string value = dr["SASaler"].ToString();
                if (value != "")
                {
                    cmbSASaler.SelectedValue = dr["SASaler"].ToString();
                }
            }
            if (dr["ProfileValidFrom"] != DBNull.Value)
            {
                dtpValidForm.Value = Convert.ToDateTime(dr["ProfileValidFrom"]);
            }
            // A null valid-to date becomes DateTime.MinValue, the same no-expiry mark the add path
            // uses.
            if (dr["SAValidDate"] != DBNull.Value)
            {
                dtpValidTo.Value = Convert.ToDateTime(dr["SAValidDate"]);
            }
            else
            {
                dtpValidTo.Value = DateTime.MinValue;
            }
            if (dr["ProfileDutyTitle"] != DBNull.Value)
            {
                cmbSADutyTitle.SelectedValue = dr["ProfileDutyTitle"].ToString();
            }
            if (dr["ProfileFirm"] != DBNull.Value)
            {
                txtSAFirm.Text = dr["ProfileFirm"].ToString();
            }
            if (dr["CardRemarks"] != DBNull.Value)
            {
                txtRemarks.Text = dr["CardRemarks"].ToString();
            }

            //显示照片
            if (dr["ProfilePhoto"] != DBNull.Value)
            {
                // The photo column holds image bytes; the stream is left open because GDI+ reads
                // from it for the image's lifetime. Bytes that cannot be decoded are ignored and
                // the picture box keeps its previous image.
                try
                {
                    byte[] b = new byte[0];
                    b = (byte[])dr["ProfilePhoto"];
                    MemoryStream ms = new MemoryStream(b);
                    Image image = Image.FromStream(ms);
                    picPhoto.Image = image;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Opens a code picker when the combo gains focus and selects the returned code; cancelling
        /// leaves the selection as it was. The pay type, saler and duty title handlers below follow
        /// the same pattern.
        /// </summary>
        private void cmbCardCode_Enter(object sender, EventArgs e)
        {
            using (frmGetCode frm = new frmGetCode("cCard"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbCardCode.SelectedValue = frm.sCode;
                }
            }
        }

        private void cmbPayType_Enter(object sender, EventArgs e)
        {
            using (frmGetCode frm = new frmGetCode("STPay"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbPayType.SelectedValue = frm.sCode;
                }
            }
        }

        private void cmbSASaler_Enter(object sender, EventArgs e)
        {
            using (frmGetCode frm = new frmGetCode("Saler"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbSASaler.SelectedValue = frm.sCode;
                }
            }
        }

        private void cmbSADutyTitle_Enter(object sender, EventArgs e)
        {
            using (frmGetCode frm = new frmGetCode("duty"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The returned duty code is trimmed before it is matched against the list's
                    // CodeCode values.
                    cmbSADutyTitle.SelectedValue = frm.sCode.Trim();
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a warning: main card
        /// code, non-negative balance, numeric minimum, balance and sale amount, then a selected
        /// class. Optional lists send an empty string when nothing is selected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strSql = "";
            string SADutyTitle = "";
            string SASaler = "";
            string SAPayType = "";
            string ClassCode = "";
            int SAIDShare = 0;
            string ImgText = "";
            // This local, not the field of the same name, receives the card ID looked up for the
            // add call.
            string CardID = "";
            if (txtMainCardCode.Text == "")
            {
                MessageBox.Show("请选择主卡卡编号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The balance must be 0 or more; an empty or non-numeric one is reported separately below.
            if (CommUtil.IsNumber(txtSABalance.Text) && Convert.ToDouble(txtSABalance.Text) < 0)
            {
                MessageBox.Show("储值余额必须大于等于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CommUtil.IsNumber(txtSAMinBalance.Text))
            {
                MessageBox.Show("最低余额不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CommUtil.IsNumber(txtSABalance.Text))
            {
                MessageBox.Show("储值余额不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CommUtil.IsNumber(txtSASalePrice.Text))
            {
                MessageBox.Show("销售金额不符合规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (HaveNewPhoto)
            {
                ImgText = ImgDateText;
            }
            // The share flag is sent as 1 when checked and 0 otherwise.
            if (chkSAIDShare.Checked)
            {
                SAIDShare = 1;
            }
            if (cmbCardClass.SelectedIndex == -1)
            {
                MessageBox.Show("请选择会员级别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ClassCode = cmbCardClass.SelectedValue.ToString();
            if (cmbSADutyTitle.SelectedIndex != -1)
            {
                SADutyTitle = cmbSADutyTitle.SelectedValue.ToString();
            }
            if (cmbSASaler.SelectedIndex != -1)
            {
                SASaler = cmbSASaler.SelectedValue.ToString();
            }
            if (cmbPayType.SelectedIndex != -1)
            {
                SAPayType = cmbPayType.SelectedValue.ToString();
            }
            FRTClient.WebCard.WebCardSoapClient cws = WSCardSoap.GetSoap(SysVar.MPSIP);
            FRTClient.WebValue.WebValueSoapClient vws = WSValueSoap.GetSoap(SysVar.MPSIP);
            if (tstat == SysVar.TStat.Add)
            {
                // When the system value lannevelCardAutoStorage is "Y", a typed card code is
                // accepted and checked against stock; otherwise the code must be chosen from the
                // bound list.
                if (vws.GetsValue(WSValueSoap.GetHeader(), "lannevelCardAutoStorage") == "Y")
                {
                    if (cmbCardCode.Text == "")
                    {
                        MessageBox.Show("卡编号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (!cws.CheckCardIn(WSCardSoap.GetHeader(), cmbCardCode.Text)) //如果卡编号不存在
                    {
                        // Answering No, or cancelling the stock-in dialog, stops the issue.
                        if (MessageBox.Show("该卡片不在库中，是否对该卡片入库？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            using (frmCardIn frm = new frmCardIn(cmbCardCode.Text))
                            {
                                if (frm.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                            }
                        }
                        else
                            return;

                    }
                }
                else
                {
                    if (cmbCardCode.SelectedIndex == -1)
                    {
                        MessageBox.Show("请选择卡编号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Both the new card and the main card are sent by ID, each looked up from the code
                // shown on screen.
                CardID = cws.GetCarIDbyCode(WSCardSoap.GetHeader(), cmbCardCode.Text);
                bool reVal = false;
                DateTime? validDate = null;
                DateTime? openDate = dtpOpenDate.Value;
                DateTime? validfrom = dtpValidForm.Value;
                string paytype = "";
                if (cmbPayType.SelectedIndex != -1)
                {
                    paytype = cmbPayType.SelectedValue.ToString();
                }
                // A valid-to picker still holding MinValue is sent as a null date.
                if(dtpValidTo.Value != DateTime.MinValue)
                {
                    validDate = dtpValidTo.Value;
                }
                // strSql is passed by reference, and the text the service puts in it is appended
                // to the failure message.
                reVal = cws.SendChildCard(WSCardSoap.GetHeader(), txtProName.Text, cws.GetCarIDbyCode(WSCardSoap.GetHeader(), txtMainCardCode.Text), CardID, ClassCode,
                txtTel.Text, Convert.ToDouble(txtSABalance.Text), Convert.ToDouble(txtSAMinBalance.Text), Convert.ToDouble(txtSASalePrice.Text), openDate, 
                SAIDShare, txtSAPwd.Text, SAPayType, validDate, validfrom, SASaler, SADutyTitle, txtSAFirm.Text, txtRemarks.Text, ImgText,
                paytype, SysVar.sysinfo.UserID, SysVar.sysinfo.WorkStation, ref strSql);
                if (!reVal)
                {
                    MessageBox.Show("新增失败！" + strSql, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The dialog result is set before Close so the caller sees OK; the recharge
                    // report then opens only when the new card carries a positive balance, for
                    // example 50 but not 0.
                    DialogResult = DialogResult.OK;
                    Close();
                    if (Convert.ToDouble(txtSABalance.Text) > 0)
                    {
                        ShowRpt();
                    }
                }
            }
            else
            {
                // Editing sends only ProfileID and the name, class, phone, duty title, firm and
                // remarks; stored-value fields and the photo are not passed.
                if (!cws.UpdateMainCard(WSCardSoap.GetHeader(), ProfileID, txtProName.Text, ClassCode, txtTel.Text, SADutyTitle, txtSAFirm.Text, txtRemarks.Text, ref strSql))
                {
                    MessageBox.Show("修改失败！" + strSql, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Takes the highest stored-value account ID and the highest profile ID from the server as
        /// the ones just created, then opens the Recharge report for them.
        /// </summary>
        private void ShowRpt()
        {
            FRTClient.WebSAcc.WebSAccSoapClient wsa = WSSaccSoap.GetSoap(SysVar.MPSIP);
            int SAID = wsa.GetMaxSAID(WSSaccSoap.GetHeader());
            FRTClient.WebProfile.WebProfileSoapClient wsp = WSProfileSoap.GetSoap(SysVar.MPSIP);
            int ProfileID = wsp.GetMaxprofileid(WSProfileSoap.GetHeader());
            using (ReportModule.frmFuntionRpt da = new ReportModule.frmFuntionRpt("Recharge", null, null, SAID, ProfileID))
            {
                da.ShowDialog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // With the main card cleared, btnOK refuses to save until another one is selected.
            txtMainCardCode.Text = "";
        }

        /// <summary>
        /// The picker returns a card ID, which is shown here as its card code; btnOK turns that
        /// code back into an ID when saving.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (frmGetCode frm = new frmGetCode("MainCardID"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FRTClient.WebCard.WebCardSoapClient mcds = WSCardSoap.GetSoap(SysVar.MPSIP);
                    txtMainCardCode.Text = mcds.GetCardCodebyID(WSCardSoap.GetHeader(), frm.sCode);
                }
            }
        }

        /// <summary>
        /// When the account is shared the child card uses the main card's stored value, so its own
        /// amount, balance, minimum, payment and saler fields are disabled. An edit saves none of
        /// them, so they stay disabled there too.
        /// </summary>
        private void chkSAIDShare_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkSAIDShare.Checked && tstat != SysVar.TStat.Edit)
            {
                txtSASalePrice.Enabled = true;
                txtSABalance.Enabled = true;
                txtSAMinBalance.Enabled = true;
                cmbPayType.Enabled = true;
                cmbSASaler.Enabled = true;
            }
            else
            {
                txtSASalePrice.Enabled = false;
                txtSABalance.Enabled = false;
                txtSAMinBalance.Enabled = false;
                cmbPayType.Enabled = false;
                cmbSASaler.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the other lists, the card class picker opens on a click rather than when the
        /// control gains focus.
        /// </summary>
        private void cmbCardClass_Click(object sender, EventArgs e)
        {
            using (frmGetCode frm = new frmGetCode("pClass"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbCardClass.SelectedValue = frm.sCode;
                }
            }
        }

        /// <summary>
        /// Copies the balance into the sale amount with two decimals, for example 50 gives "50.00";
        /// a negative balance only warns and leaves the sale amount unchanged, and an empty or
        /// non-numeric one leaves it unchanged too.
        /// </summary>
        private void txtSABalance_Leave(object sender, EventArgs e)
        {
            if (!CommUtil.IsNumber(txtSABalance.Text))
                return;
            if (Convert.ToDouble(txtSABalance.Text) < 0)
            {
                MessageBox.Show("储值余额必须大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double test = Convert.ToDouble(txtSABalance.Text);
                txtSASalePrice.Text = test.ToString("#0.00");
            }
        }

        private void picPhoto_DoubleClick(object sender, EventArgs e)
        {
            OpenImgFile();
        }

        /// <summary>
        /// The filter offers four extension pairs, and each new choice replaces the previous photo.
        /// The file is read twice: once into ImgDateText for saving and once into the preview
        /// image.
        /// </summary>
        private void OpenImgFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "*jpg|*jpg|*png|*png|*gif|*gif|*bmp|*bmp";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                HaveNewPhoto = true;
                ImgDateText = StreamCls.ImageToString(dlg.FileName);
                Image image = Image.FromFile(dlg.FileName);
                picPhoto.Image = image;
            }
        }
    }
}
