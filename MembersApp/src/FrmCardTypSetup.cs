/*
 * Adds or edits a member card type through the FRTMember SOAP service. The constructor stores the
 * operation and type code and fills both dropdowns: the mode list with one fixed entry, and the
 * rate codes from the FRTSys service. On Load, InitFrm sets up the controls and, for Edt, fetches
 * the stored type and its name. The confirm button checks the code and name, then calls AddCardTyp
 * or EdtCardTyp and shows the message CardTyp.GetErrstr gives for the result. A result of 0 raises
 * RefreshEvent and closes the dialog with OK.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SysLib;
using FRTClient;
using Utils;
using PubEnumForMember;
using FRT = FRTClient.FRT;
using FRTSys = FRTClient.FRTSys;
using FRTMember = FRTClient.FRTMember;
namespace MembersApp
{
    public partial class FrmCardTypSetup : Form
    {
        /// <summary>
        /// Picks the branch in both InitFrm and hButton1_Click. With any value other than Add or
        /// Edt, the form shows "未知操作", and the confirm button does nothing once both checks pass.
        /// </summary>
        private OperaterTyp _OperaterTyp = OperaterTyp.UnDefine;
        /// <summary>
        /// Type code to load when editing. In Edt it is shown in txtCod, which is then disabled so
        /// the key cannot change.
        /// </summary>
        private string _TypID = "";
        public delegate void refreshEvent(); 
        /// <summary>
        /// 刷新列表
        /// </summary>
        public event refreshEvent RefreshEvent;
        public FrmCardTypSetup(OperaterTyp operatertyp, string typid)
        {
            InitializeComponent();
            _OperaterTyp = operatertyp;
            _TypID = typid;
            // Filled before Load runs, so that InitFrm's SelectedValue assignments for Edt can
            // match items already bound.
            BindCobobox();
        }
        private void BindCobobox()
        {
            // The mode list has a single entry with key 0, so the mode sent to the service is
            // always 0.
            ArrayList al = new ArrayList();
            al.Add(new System.Collections.DictionaryEntry(0, "0-普通消费卡"));
            this.comboBox1.DisplayMember = "Value";
            this.comboBox1.ValueMember = "Key";
            this.comboBox1.DataSource = al;
            cmbORG.DisplayMember = "Name";
            cmbORG.ValueMember = "Code";
            FRTSys.FRTSysSoapClient wsclient = FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
            this.cmbORG.DataSource = wsclient.SelectRateCode(FRT.FRTSysSoap.GetHeader(), SysVar.HotelID);
            // Starts with no rate code chosen. If the user picks none, hButton1_Click sends an
            // empty rate code.
            this.cmbORG.SelectedIndex = -1;
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitFrm()
        {
            // Add clears both text boxes and enables them. Edt fills every control from the
            // service. Only Add and Edt let the confirm button save.
            switch (_OperaterTyp)
            {
                case OperaterTyp.Add:
                    this.Text = "添加会员类型";
                    txtCod.Text = "";
                    txtCod.Enabled = true;
                    txtNam.Text = "";
                    txtNam.Enabled = true;
                    chkzk.Enabled = chkjf.Enabled = true;
                    break;
                case OperaterTyp.Edt:
                    this.Text = "修改会员类型";
                    FRTMember.FRTMemberSoapClient wsclient = FRT.FRTMemberSoap.GetSoap(SysVar.FRTIP);
                    txtCod.Text = _TypID;
                    FRTMember.PB_Member_Typ data = wsclient.GetCardType(FRT.FRTMemberSoap.GetHeader(), SysVar.HotelID, _TypID);
                    
                    txtCod.Enabled = false;
                    txtNam.Text = wsclient.GetCardTypNam(FRT.FRTMemberSoap.GetHeader(), SysVar.HotelID, _TypID);
                    txtNam.Enabled = true;
                    chkzk.Enabled = chkjf.Enabled = true;

                    chkjf.Checked = ParamUtil.ToBool(data.JoinJF);
                    chkzk.Checked = ParamUtil.ToBool(data.JoinZK);
                    chkCZ.Checked = ParamUtil.ToBool(data.AllowCash);
                    // The limit becomes text here, and hButton1_Click parses it back with
                    // Convert.ToDecimal.
                    this.txtTZLmit.Text = data.TZLmit.ToString().Trim();
                    this.comboBox1.SelectedValue = data.Mode;
                    this.cmbORG.SelectedValue = data.ORG;
                    break;
                default:
                    this.Text = "未知操作";
                    txtCod.Text = "";
                    txtCod.Enabled = false;
                    txtNam.Text = "";
                    txtNam.Enabled = true;
                    chkzk.Enabled = chkjf.Enabled = false;
                    break;
            }
        }
        private void FrmCardTypSetup_Load(object sender, EventArgs e)
        {
            InitFrm();
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void hButton1_Click(object sender, EventArgs e)
        {
            // The code is tested untrimmed but the name is tested trimmed, so a code of only
            // spaces gets past this check; it is trimmed only when sent.
            if (string.IsNullOrEmpty(txtCod.Text))
            {
                BaseForm.HotelMessageBox.Show("会员卡类别代码不能为空！");
                // Focus moves only to an enabled box. In Edt the code box is disabled.
                if (txtCod.Enabled)
                    txtCod.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtNam.Text.Trim()))
            {
                BaseForm.HotelMessageBox.Show("会员卡类别名称不能为空！");
                if (txtNam.Enabled)
                    txtNam.Focus();
                return;
            }
             // Stays empty when no rate code is selected.
             string RateCode = "";
            if(cmbORG.SelectedIndex!=-1)
            RateCode = cmbORG.SelectedValue.ToString();
            FRTMember.FRTMemberSoapClient wsclient = FRT.FRTMemberSoap.GetSoap(SysVar.FRTIP);
            switch (_OperaterTyp)
            {
                case OperaterTyp.Add:
                    try
                    {
                        // Falls back to 0 if nothing is selected; otherwise the bound key is
                        // converted with Convert.ToInt16.
                        int mode = 0;
                        if (comboBox1.SelectedValue != null)
                            mode = Convert.ToInt16(comboBox1.SelectedValue);
                        // If the limit text is not a decimal, Convert.ToDecimal throws, and the
                        // catch below shows that message instead of calling the service.
                        int _rst = wsclient.AddCardTyp(FRT.FRTMemberSoap.GetHeader(), SysVar.HotelID, txtCod.Text.Trim(), txtNam.Text.Trim(), chkjf.Checked, chkzk.Checked, mode, Convert.ToDecimal(this.txtTZLmit.Text.Trim()), chkCZ.Checked,RateCode);
                        // The result message is shown whatever the result; only 0 counts as
                        // success.
                        BaseForm.HotelMessageBox.Show(CardTyp.GetErrstr(OperaterTyp.Add, _rst));
                        if (_rst == 0)
                        {
                            if (RefreshEvent != null)
                                RefreshEvent();
                            // Setting DialogResult closes a dialog opened with ShowDialog, after
                            // the list has been refreshed.
                            DialogResult = DialogResult.OK;
                        }
                    }
                    catch (Exception ex)
                    {
                        BaseForm.HotelMessageBox.Show(ex.Message);
                    }
                    break;
                case OperaterTyp.Edt:
                    try
                    {
                        int mode = 0;
                        if (comboBox1.SelectedValue != null)
                            mode = Convert.ToInt16(comboBox1.SelectedValue);
                        int _rst = wsclient.EdtCardTyp(FRT.FRTMemberSoap.GetHeader(), SysVar.HotelID,  txtCod.Text.Trim(), txtNam.Text.Trim(), chkjf.Checked, chkzk.Checked, mode, Convert.ToDecimal(this.txtTZLmit.Text.Trim()), chkCZ.Checked,RateCode);
                        BaseForm.HotelMessageBox.Show(CardTyp.GetErrstr(OperaterTyp.Edt, _rst));
                        if (_rst == 0)
                        {
                            if (RefreshEvent != null)
                                RefreshEvent();
                            DialogResult = DialogResult.OK;
                        }
                    }
                    catch (Exception ex)
                    {
                        BaseForm.HotelMessageBox.Show(ex.Message);
                    }
                    break;
            }
        }
        /// <summary>
        /// Unless a Button is the active control, Enter is turned into a Tab keystroke so it steps
        /// through the fields. Returning true stops Enter from being processed any further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!(this.ActiveControl is Button))
            {
                if (keyData == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void hButton2_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a ShowDialog caller gets Cancel and
            // RefreshEvent is not raised.
            Close();
        }
    }
}
