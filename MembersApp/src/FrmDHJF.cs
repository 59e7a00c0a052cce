/*
 * Lets a user redeem a member's points for an exchange item. The constructor binds the exchange
 * rules from the member web service to the combo box. Picking an item fetches the points it needs
 * into the points box, which the user can still edit. The confirm button then checks the quantity,
 * the item and the points text, and calls CanDH, which asks the service for the rule's remaining
 * quantity and the member's available points. Only if that passes and the user confirms does it
 * call DHJF. An item typed in by hand, which has no rule, is sent under the code "UK".
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseForm;
using FRTClient;
using SysLib;
using FRTClient.FRT;
using FRTClient.FRTMember;

namespace MembersApp
{
    /// <summary>
    /// 会员积分兑换
    /// </summary>
    public partial class FrmDHJF : BaseForm.BaseFormClass
    {
        /// <summary>
        /// Member card number passed in by the caller; used for the points lookup and for the
        /// redemption itself.
        /// </summary>
        string _Mid;
        public FrmDHJF(string mid)
        {
            InitializeComponent();
            // The base form raises CloseEvent; this handler closes the form.
            CloseEvent += new EventHandler(FrmDHJF_CloseEvent);
            _Mid=mid;
            // Runs inside the constructor, so the item list is filled before the form is shown.
            LoadDHGZ();
        }

        /// <summary>
        /// 载入兑换规则
        /// </summary>
        private void LoadDHGZ()
        {
            FRTMemberSoapClient _FRT = FRTMemberSoap.GetSoap(SysVar.FRTIP);
            // ValueMember and DisplayMember are set before DataSource so that SelectedValue yields
            // the COD column from the first bound row on.
            combItem.ValueMember = "COD";
            combItem.DisplayMember = "NAM";
            combItem.DataSource = _FRT.LoadDHGZ(FRTMemberSoap.GetHeader(), SysLib.SysVar.HotelID);
        }

        void FrmDHJF_CloseEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void _MainPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void combItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no listed item is selected, for example an empty list or text
            // typed into the combo, so the points reset to "0".
            if (combItem.SelectedIndex != -1)
            {
                FRTMemberSoapClient _FRT = FRTMemberSoap.GetSoap(SysVar.FRTIP);
                string jfcod = combItem.SelectedValue.ToString().Trim();
                // The service returns an untyped object, and its trimmed text becomes the default
                // points cost.
                object obj = _FRT.GetNeedJF(FRTMemberSoap.GetHeader(), SysVar.HotelID,jfcod);
                txtJF.Text = obj.ToString().Trim();
                
            }
            else
            {
                txtJF.Text = "0";
            }
        }

        /// <summary>
        /// 某个会员是否可以兑换选定的项目
        /// </summary>
        /// <param name="mid">会员卡号</param>
        /// <param name="errmsg">错误提示消息</param>
        /// <returns>true 可以 false 不可以</returns>
        private bool CanDH(string mid,out string errmsg)
        {
            // Stays empty whenever the method returns true.
            errmsg = "";
            FRTMemberSoapClient _FRT = FRTMemberSoap.GetSoap(SysVar.FRTIP);
            if (combItem.SelectedValue == null)//手工输入的一个不存在的规则，那么他就不能兑换任何次数
            {
                decimal keyongjifen ;
                // Available points are fetched from the service on each check, not cached on the
                // form.
                keyongjifen = _FRT.GetKYJF(FRTMemberSoap.GetHeader(), SysVar.HotelID,mid);
                // Convert.ToDecimal throws on non-numeric text. hButton1_Click checks
                // PubFunction.IsNumeric before it calls CanDH.
                if (Convert.ToDecimal(txtJF.Text) > keyongjifen)
                {
                    errmsg = "当前会员的可用积分只有【" +keyongjifen.ToString()+ "】,不够兑换所选数量的项目";
                    return false;//如果需要的积分超过了自己持有的积分，那么无法兑换
                }
                return true;
            }
            else//已经存在的规则，判断是否还有兑换次数
            {
                // Only the first returned row is read, using its MaxNum and KHNum columns.
                DataTable dt=_FRT.GetDJGZs(FRTMemberSoap.GetHeader(), SysVar.HotelID, combItem.SelectedValue.ToString().Trim());
                if (dt.Rows.Count > 0)
                {
                    decimal maxnum = Convert.ToDecimal(dt.Rows[0]["MaxNum"]);//最大兑换数量
                    if (maxnum == -1)//不限制兑换数量
                    {
                        decimal keyongjifen = _FRT.GetKYJF(FRTMemberSoap.GetHeader(), SysVar.HotelID,mid);
                        // Same check as the other branches: the points typed in must not exceed
                        // the available points.
                        if(Convert.ToDecimal(txtJF.Text) >Convert.ToDecimal(keyongjifen) )
                        {
                            errmsg = "当前会员的可用积分只有【" + keyongjifen.ToString() + "】,不够兑换所选数量的项目";
                            return false;//如果需要的积分超过了自己持有的积分，那么无法兑换
                        }
                        return true;
                    }
                    else//限制兑换数量
                    {
                        // The remaining quantity is compared first, then the points as above. For
                        // example, KHNum 3 and a requested 5 is refused, while 3 and 3 passes.
                        decimal cankecishu=Convert.ToDecimal( dt.Rows[0]["KHNum"]);
                        // NnmSL.Value is the requested quantity; an equal value passes.
                        if (cankecishu < NnmSL.Value)
                        {
                            errmsg = "当前可以兑换的数量为  【" + cankecishu.ToString() + "】,不够您需要兑换的数量！";
                            return false;
                        }
                        else
                        {
                            decimal keyongjifen = _FRT.GetKYJF(FRTMemberSoap.GetHeader(), SysVar.HotelID,mid);
                            if (Convert.ToDecimal(txtJF.Text) > keyongjifen)
                            {
                                errmsg = "当前会员的可用积分只有【" + keyongjifen.ToString() + "】,不够兑换所选数量的项目";
                                return false;//如果需要的积分超过了自己持有的积分，那么无法兑换
                            }
                            return true;    
                        }
                        
                    }
                }
                else
                {
                    errmsg = "没有找到所选择的项目！";
                    // The rule no longer exists on the server, so the list is reloaded to drop
                    // stale items.
                    LoadDHGZ();
                    return false;
                }
            }
            
        }
        private void hButton1_Click(object sender, EventArgs e)
        {
            FRTMemberSoapClient _FRT = FRTMemberSoap.GetSoap(SysVar.FRTIP);
            // Checks run in order: quantity, then item, then numeric points, then CanDH. Each
            // failure shows a message and focuses the offending field.
            if (NnmSL.Value == 0)
            {
                HotelMessageBox.Show("要兑换积分项目的数量不能为0","提示",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                NnmSL.Focus();
            }
            else if (combItem.SelectedValue == null && string.IsNullOrEmpty(combItem.Text))
            {
                HotelMessageBox.Show("请选择或者输入要兑换的项目的名称");
                combItem.Focus();
            }
            else if (!PubFunction.IsNumeric(txtJF.Text.Trim()))
            {
                HotelMessageBox.Show("需花费的积分输入不正确！");
                txtJF.Focus();
            }
            else
            {
                string errmsg = "";
                bool ok= CanDH(_Mid,out errmsg);
                if (!ok)
                {
                    HotelMessageBox.Show(errmsg);
                }
                else
                {
                    string djtmc="";
                    // A listed item takes its name from the service; a typed item uses its own
                    // text.
                    if (combItem.SelectedValue != null)
                        djtmc = _FRT.GetDJGZName(FRTMemberSoap.GetHeader(), SysVar.HotelID, combItem.SelectedValue.ToString());
                    else
                        djtmc = combItem.Text.Trim();
                    // For example, 100 points and a quantity of 2 gives "您确定要花费 【100积分】兑换 【2】"
                    // followed by a new line and the bracketed item name.
                    string query = "您确定要花费 【" + txtJF.Text.Trim() + "积分】兑换 【" +NnmSL.Value.ToString()+ "】     " + Environment.NewLine;
                    if (combItem.SelectedValue == null)
                        query = query + "【" + combItem.Text.Trim() + "】  吗？";
                    else
                        query = query + "【" + djtmc + "】  吗？";
                    if (HotelMessageBox.Show(query,"兑换积分提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // Exceptions from the service are caught and their message shown. The
                            // form stays open after success, so the user can make another
                            // redemption.
                            _FRT.DHJF(FRTMemberSoap.GetHeader(), SysVar.HotelID, _Mid, "HT", "客房", SysVar.sysinfo.UserID,
                                combItem.SelectedValue==null?"UK":combItem.SelectedValue.ToString().Trim(), djtmc, NnmSL.Value,
                                Convert.ToDecimal(txtJF.Text), txtMemo.Text.Trim());
                            HotelMessageBox.Show("兑换成功！");
                        }
                        catch (Exception ex)
                        {
                            HotelMessageBox.Show( ex.Message);
                        }
                    }
                }
            }
            
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter on any control that is not a Button is turned into a Tab, moving focus to the
            // next field. Returning true stops further handling of the key.
            if (!(ActiveControl is Button) && keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void hButton2_Click(object sender, EventArgs e)
        {
            // Closes without redeeming anything.
            this.Close();
        }

       
    }
}
