/*
 * Adds or changes one payment type record for the current hotel through the FRTSys SOAP client.
 * The constructor chosen sets the mode in tstat. The add constructor keeps the calling bPayTypeSet
 * so its grid can be reloaded, while the edit constructor locks the ID box and fills the fields
 * from a DataRow. Both load the class and currency lists from the service before the fields are
 * filled. Saving copies the controls into a bPayType object and calls insert or update according
 * to tstat.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseTools.UI;
using FRTClient.FRT;
using FRTClient.FRTSys;
using Utils;

namespace SysSetupModule
{
    public partial class bPayTypeEdit : FormBase
    {
        /// <summary>
        /// Add or Edit mode, chosen by the constructor; it decides which service call btnSave_Click
        /// makes.
        /// </summary>
        SysLib.SysVar.TStat tstat;
        /// <summary>
        /// Parent list form, set only by the add constructor and used after a successful insert to
        /// reload its grid.
        /// </summary>
        bPayTypeSet frm;

        public bPayTypeEdit()
        {
            InitializeComponent();
            InitProfileID();
        }

        /// <summary>
        /// The member item box is editable only when HasLANNEVEL is on; otherwise it stays disabled
        /// but still shows any value ShowValues puts in it.
        /// </summary>
        private void InitProfileID()
        {
            if (SysLib.SysVar.HasLANNEVEL)
            {               
                this.txtProItemID.Enabled = true;
            }
            else
            {               
                this.txtProItemID.Enabled =false;                
            }
        }

        public bPayTypeEdit(SysLib.SysVar.TStat tstat, bPayTypeSet frm)
        {
            InitializeComponent();
            InitProfileID();
            this.tstat = tstat;
            // The lists are loaded here; the parameterless constructor skips this, so its two
            // selection boxes start with no entries.
            initCmb();
            this.frm = frm;
            this.Text = "新增";
        }

        public bPayTypeEdit(SysLib.SysVar.TStat tstat, DataRow dr)
        {
            InitializeComponent();
            InitProfileID();
            this.tstat = tstat;
            initCmb();
            this.Text = "修改";           
            // The ID is the record key sent to UpdatebPayType, so it cannot be changed in edit
            // mode.
            this.txtSettleID.ReadOnly = true;            
            // Runs after initCmb, so the class and currency lists already hold their entries when
            // SelectValue is set from the row.
            ShowValues(dr);
        }

        private void initCmb()
        {
            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            DataTable tmp = client.SelectbSettleClass(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID);
            foreach (DataRow dr in tmp.Rows)
            {
                // Each entry shows the Chinese name and carries the class ID as its value, which
                // SelectValue later passes into item.ClassID.
                this.cmbClassID.Items.Add(new BaseTools.Controls.ListInfo(dr["CName"].ToString(), dr["ClassID"].ToString()));
            }

            DataTable tmp2 = client.SelectExchange(FRTSysSoap.GetHeader(), SysLib.SysVar.HotelID);
            foreach (DataRow dr in tmp2.Rows)
            {
                // Currencies carry the exchange row's Code as their value.
                this.cmbCurrency.Items.Add(new BaseTools.Controls.ListInfo(dr["CName"].ToString(), dr["Code"].ToString()));
            }
        }

        private void ShowValues(DataRow dr)
        {
            this.txtSettleID.Text = dr["SettleID"].ToString();
            this.txtCName.Text = dr["CName"].ToString();
            this.txtEName.Text = dr["EName"].ToString();
            this.txtProItemID.Text = dr["ProItemID"].ToString();
            // A null ClassID or Currency leaves the selection at its designer default, an empty
            // string.
            if (dr["ClassID"] != DBNull.Value)
            {
                this.cmbClassID.SelectValue = dr["ClassID"].ToString();
            }
            if (dr["Currency"] != DBNull.Value)
            {
                this.cmbCurrency.SelectValue = dr["Currency"].ToString();
            }

            // ParamUtil.ToBool turns each stored flag into a check state; saving writes the flags
            // back as 1 or 0.
            chkPayTips.Checked = ParamUtil.ToBool(dr["PayTips"]);
            chkUnIncome.Checked = ParamUtil.ToBool(dr["UnIncome"]);
            chkValidFlag.Checked = ParamUtil.ToBool(dr["ValidFlag"]);
        }

        // 取消按钮
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 保存按钮
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the ID is required; an empty or all-space ID stops the save and puts focus back
            // on that box.
            if (String.IsNullOrEmpty(txtSettleID.Text.Trim().ToString()))
            {
                MessageBox.Show("请输入付款类型！", "提示", MessageBoxButtons.OK);
                this.txtSettleID.Focus();
                return;
            }

            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            bPayType item = new bPayType();
            item.HotelID = SysLib.SysVar.HotelID;
            item.SettleID = txtSettleID.Text.ToString().Trim();
            item.CName = txtCName.Text.ToString().Trim();
            item.EName = txtEName.Text.ToString().Trim();
            // The member item ID is stored as typed, without the trimming applied to the ID and
            // the names.
            item.ProItemID = txtProItemID.Text;
            item.ClassID = cmbClassID.SelectValue;
            item.Currency = cmbCurrency.SelectValue;
            if (chkPayTips.Checked)
            {
                item.PayTips = 1;
            }
            else
            {
                item.PayTips = 0;
            }

            if (chkUnIncome.Checked)
            {
                item.UnIncome = 1;
            }
            else
            {
                item.UnIncome = 0;
            }

            if (chkValidFlag.Checked)
            {
                item.ValidFlag = 1;
            }
            else
            {
                item.ValidFlag = 0;
            }

            // Save does nothing when tstat is neither Edit nor Add, which is the case for a dialog
            // built with the parameterless constructor.
            if (tstat == SysLib.SysVar.TStat.Edit)
            {
                if (client.UpdatebPayType(FRTSysSoap.GetHeader(), item))
                {
                    MessageBox.Show("修改信息成功！", "提示", MessageBoxButtons.OK);
                    this.DialogResult = DialogResult.OK;                   
                }
                else
                {
                    MessageBox.Show("修改信息失败！", "提示", MessageBoxButtons.OK);
                }
            }
            else if (tstat == SysLib.SysVar.TStat.Add)
            {
                if (client.InsertbPayType(FRTSysSoap.GetHeader(), item))
                {
                    MessageBox.Show("新增信息成功！", "提示", MessageBoxButtons.OK);
                    this.DialogResult = DialogResult.OK;
                    // After a successful insert, the parent grid is reloaded with an empty string
                    // argument, and ClearVaule.ClValue is then applied to this whole form.
                    this.frm.ShowGrid("");
                    ClearVaule.ClValue(this);                                                          
                }
                else
                {
                    MessageBox.Show("新增信息失败！", "提示", MessageBoxButtons.OK);
                }
            }
        }

        private void bPayTypeEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void cmbClassID_OnClickButton(object sender)
        {
            // The picker is told which table to list; on cancel the current selection is kept, and
            // the using block disposes the picker either way.
            using (frmGetCode frm = new frmGetCode("bSettleClass"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbClassID.SelectValue = frm.sCode;
                }
            }
        }

        private void cmbCurrency_OnClickButton(object sender)
        {
            using (frmGetCode frm = new frmGetCode("bExchange"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbCurrency.SelectValue = frm.sCode;
                }
            }
        }
        
        private void txtProItemID_Click(object sender, EventArgs e)
        {
            if (SysLib.SysVar.HasLANNEVEL)
            {
                // "C" is passed to the member item picker as it stands; only an OK result
                // overwrites the box.
                using (frmLANNEVELItem memberItem = new frmLANNEVELItem("C"))
                {
                    if (memberItem.ShowDialog() == DialogResult.OK)
                    {
                        this.txtProItemID.Text = memberItem.ItemID;                        
                    }
                }
            }
            else
            {
                MessageBox.Show("未启用会员,请联系软件提供商。", "提示", MessageBoxButtons.OK);
            }
        }
    }
}
