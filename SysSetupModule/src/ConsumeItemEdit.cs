/*
 * A modal dialog for adding or editing one consumption item. It loads a DataRow into its controls
 * when editing. On save it copies every control into a bConsumeItem and sends it to the FRTSys
 * SOAP service. The tstat value passed to a constructor picks the service call in btnSave_Click:
 * Edit updates, and Add inserts and then reloads the grid of the ConsumeItemSet held in frm. Two
 * picker dialogs each fill a single field: the consumption-type code and the member item. Only the
 * item ID, PosID and consumption type are checked before the data is sent.
 */
using BaseTools.UI;
using FRTClient;
using FRTClient.FRT;
using FRT = FRTClient.FRT;
using FRTClient.FRTSys;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
namespace SysSetupModule
{
    /// <summary>
    /// 项目维护
    /// </summary>
    public class ConsumeItemEdit : FormBase
    {
        #region 构造函数
        /// <summary>
        /// Only ever null in the shown code, so the guarded call in Dispose never touches it.
        /// </summary>
        private IContainer components = null;
      /// <summary>
      /// This constructor sets neither tstat nor frm and skips InitCmb.
      /// </summary>
      public ConsumeItemEdit()
      {
          InitializeComponent();
          // Must follow InitializeComponent, because it sets a property on txtProItemID, which
          // that call creates.
          InitProfileID();
       }
        /// <summary>
        /// Lets the user edit the member-item box only when SysVar.HasLANNEVEL is set. The
        /// parameterless and add constructors call it, but the edit constructor does not.
        /// </summary>
        private void InitProfileID()
        {
            if (SysLib.SysVar.HasLANNEVEL)
            {
                txtProItemID.Enabled = true;
            }
            else {
                txtProItemID.Enabled = false;
            } 
        }
        /// <summary>
        /// 新增构造函数
        /// </summary>
       public ConsumeItemEdit(SysLib.SysVar.TStat tstat, ConsumeItemSet frm)
        {
            this.tstat = tstat;
            InitializeComponent();
            InitProfileID();
            // The continuous-add box is shown only in add mode. In edit mode it stays hidden and
            // unchecked.
            chkContinu.Visible = true;
            // Placed after InitializeComponent, because cmbConsTypeID and its CodeType are set up
            // there.
            InitCmb();
            // Kept so that a successful insert can call ShowGrid on the owning list form.
            this.frm = frm;
            Text = "新增";
        }

       /// <summary>
       /// Calls InitValue on the consumption-type combo, whose CodeType was set to cConsumeType in
       /// InitializeComponent. Both non-default constructors call it after that point.
       /// </summary>
       private void InitCmb() {
           cmbConsTypeID.InitValue();
       }

       /// <summary>
       /// Supplied by the caller of either non-default constructor. btnSave_Click compares it with
       /// Edit and Add only, and the parameterless constructor leaves it at its default.
       /// </summary>
       SysLib.SysVar.TStat tstat;
       /// <summary>
       /// Set only by the add constructor. After a successful insert it is used to refresh the list
       /// grid.
       /// </summary>
       ConsumeItemSet frm;

        /// <summary>
        /// 修改构造函数
        /// </summary>
       public ConsumeItemEdit(SysLib.SysVar.TStat tstat, DataRow dr)
       {
            this.tstat = tstat;
            InitializeComponent();
            Text = "修改";
            InitCmb();
            // In edit mode each save closes the dialog, so there is no continuous-add option to
            // offer.
            chkContinu.Visible = false;
            // ItemID is locked in edit mode, and the update call carries the ID loaded from the
            // row.
            txtItemID.ReadOnly = true;
            // The form's controls are created and the CheckedChanged handler is wired in
            // InitializeComponent before this runs. Loading a checked BonusFlag therefore enables
            // txtBonusAmount as well.
            ShowValues(dr);
        }

        /// <summary>
        /// 显示项目信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowValues(DataRow dr)
        {
            // DBNull reads as empty text. A null flag column below is therefore shown unchecked
            // and is saved back as 0.
            txtItemID.Text = dr["ItemID"].ToString();
            // Both names are shown as stored, but the save trims them, so leading or trailing
            // spaces in the database are dropped on the next update.
            txtCName.Text = dr["CName"].ToString();
            txtEName.Text = dr["EName"].ToString();
            //消费类型编码
            cmbConsTypeID.SelectValue = dr["ConsTypeID"].ToString();
            //售价
            txtPrice.Text = dr["Price"].ToString();
            //会员价
            txtMemPrice.Text = dr["MemPrice"].ToString();
            //成本
            txtCost.Text = dr["Cost"].ToString();
            //推销员提成金额
            txtBonusAmount.Text = dr["BonusAmount"].ToString();
            //条码
            txtBarCode.Text = dr["BarCode"].ToString();
            //价格政策编码
            txtPPBID.Text = dr["PPBID"].ToString();
            //速记码
            txtPosID.Text = dr["PosID"].ToString();
            //会员项目
            txtProItemID.Text = dr["ProItemID"].ToString();
            //产品编码
            txtInvItemID.Text = dr["InvItemID"].ToString();
            //是否打折标志
            chkDiscountFlag.Checked = dr["DiscountFlag"].ToString()=="True"?true:false;
            //是否有改价权限
            chkChangPriceFlag.Checked = dr["ChangPriceFlag"].ToString() == "True" ? true : false;
            //是否加收服务费标志
            chkSeviceFlag.Checked = dr["SeviceFlag"].ToString() == "True" ? true : false;
            //是否可赠送标志
            chkFreeFlag.Checked = dr["FreeFlag"].ToString() == "True" ? true : false;
            //自动赠送标志
            chkAutoFreeFlag.Checked = dr["AutoFreeFlag"].ToString() == "True" ? true : false;
            //是否套票标志
            chkPackageFlag.Checked = dr["PackageFlag"].ToString() == "True" ? true : false;
            //手工消费项目标志
            chkManualRetail.Checked = dr["ManualRetail"].ToString() == "True" ? true : false;
            //不计收入项目
            chkUnInCome.Checked = dr["UnInCome"].ToString() == "True" ? true : false;
            //优惠项目不能计算优惠金额标志
            chkUnPrerules.Checked = dr["UnPrerules"].ToString() == "True" ? true : false;
            //是否有效标志
            chkValidFlag.Checked = dr["ValidFlag"].ToString() == "True" ? true : false;
            //推销员提成标志
            chkBonusFlag.Checked = dr["BonusFlag"].ToString() == "True" ? true : false;
        }
        #endregion

        #region 保存
        /// <summary>
        /// Checks three fields in order and stops at the first empty one with a message and focus
        /// on that control. It then builds a bConsumeItem from every control and sends it by insert
        /// or update, depending on tstat.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {           
            // Trimmed before the check, so an ID of only spaces counts as empty.
            if (txtItemID.Text.Trim()=="") 
            {
                MessageBox.Show("请输入项目编码！", "提示", MessageBoxButtons.OK);
                txtItemID.Focus();
                return;
            }
            // txtPosID starts as "0", so this check passes unless the user empties the box. The
            // text is turned into an int by ParamUtil.ToInt at save.
            if (txtPosID.Text.Trim() == "")
            {
                MessageBox.Show("请输入速记码！", "提示", MessageBoxButtons.OK);
                txtPosID.Focus();
                return;
            }
            // SelectValue is compared with an empty string. The designer initialises it to ""
            // until a category is chosen.
            if (cmbConsTypeID.SelectValue == "")
            {
                // The combo's SelectValue is only set by ShowValues or by the picker in
                // cmbConsTypeID_OnClickButton. In add mode, saving without using the picker stops
                // here.
                MessageBox.Show("请选择消费类型编码！", "提示", MessageBoxButtons.OK);
                cmbConsTypeID.Focus();
                return;
            }
            // The client and all field conversions below run before the try block. An exception
            // from them is therefore not handled by the catch at the end of this method.
            FRTSysSoapClient FrtClient = FRT.FRTSysSoap.GetSoap(SysLib.SysVar.FRTIP);
            bConsumeItem item = new bConsumeItem();
            // HotelID comes from the global session values and not from the form, so an edit
            // always writes under the current hotel.
            item.HotelID = SysLib.SysVar.HotelID;
            //项目ID
            item.ItemID = txtItemID.Text.Trim().ToString();
            //中文名
            item.CName = txtCName.Text.Trim().ToString();
            //英文名
            item.EName = txtEName.Text.Trim().ToString();
            //消费类型编码
            item.ConsTypeID = cmbConsTypeID.SelectValue.ToString();
            //售价
            item.Price = Utils.ParamUtil.ToDecimal(txtPrice.Text);
            //会员价
            item.MemPrice = Utils.ParamUtil.ToDecimal(txtMemPrice.Text);
            //成本
            item.Cost = Utils.ParamUtil.ToDecimal(txtCost.Text);
            //推销员提成金额
            item.BonusAmount = Utils.ParamUtil.ToDecimal(txtBonusAmount.Text);
            //条码
            item.BarCode = txtBarCode.Text.Trim().ToString();
            //价格政策编码
            item.PPBID = txtPPBID.Text.Trim();
            //速记码
            item.PosID = Utils.ParamUtil.ToInt(txtPosID.Text);
            //产品编码
            item.InvItemID = txtInvItemID.Text.Trim().ToString();
            //会员项目
            item.ProItemID = txtProItemID.Text;
            //是否打折标志
            item.DiscountFlag = chkDiscountFlag.Checked ? 1 : 0;
            //是否有改价权限
            item.ChangPriceFlag = chkChangPriceFlag.Checked ? 1 : 0;
            //是否加收服务费标志
            item.SeviceFlag = chkSeviceFlag.Checked ? 1 : 0;
            //是否可赠送标志
            item.FreeFlag = chkFreeFlag.Checked ? 1 : 0;
            //自动赠送标志
            item.AutoFreeFlag = chkAutoFreeFlag.Checked ? 1 : 0;
            //是否套票标志
            item.PackageFlag = chkPackageFlag.Checked ? 1 : 0;
            //手工消费项目标志
            item.ManualRetail = chkManualRetail.Checked ? 1 : 0;
            //不计收入项目
            item.UnInCome = chkUnInCome.Checked ? 1 : 0;
            //优惠项目不能计算优惠金额标志
            item.UnPrerules = chkUnPrerules.Checked ? 1 : 0;
            //是否有效标志
            item.ValidFlag = chkValidFlag.Checked ? 1 : 0;
            //推销员提成标志
            item.BonusFlag = chkBonusFlag.Checked ? 1 : 0;
            // ItemPY is built from the untrimmed Chinese name, while CName itself is saved
            // trimmed.
            Utils.ChineseCode cc = new Utils.ChineseCode(txtCName.Text);
            item.ItemPY = cc.EnTxt;
            try
            {
                // Only fsEdit and fsNew do anything. Any other state falls through with no call,
                // no message, and the dialog left open.
                if (tstat == SysLib.SysVar.TStat.Edit)
                {
                    // Each call gets a fresh header from GetHeader. The bool result alone decides
                    // success, and a thrown exception goes to the catch block.
                    bool flag = FrtClient.UpdatebConsumeItem(FRT.FRTSysSoap.GetHeader(), item);
                    // On a false result the dialog stays open with every entry intact, so the user
                    // can retry.
                    if (!flag)
                    {
                        MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK);
                    // On a modal form this closes the dialog once the handler returns. Unlike the
                    // add branch, the edit branch does not call ShowGrid itself.
                    this.DialogResult = DialogResult.OK;
                   
                }
                else if (tstat == SysLib.SysVar.TStat.Add)
                {
                    // UserID is set only on insert. Updates send the item without it.
                    item.UserID = SysLib.SysVar.sysinfo.UserID;
                    // Sends the same object as the update path, with UserID now filled. A false
                    // result leaves the form unchanged for another try.
                    bool flag = FrtClient.InsertbConsumeItem(FRT.FRTSysSoap.GetHeader(), item);
                    if (!flag)
                    {
                        MessageBox.Show("新增失败！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                    MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK); 
                    // Setting DialogResult closes the modal dialog only after this handler
                    // returns, so the grid refresh and field clearing below still run. With "连续新增"
                    // ticked, the dialog stays open for the next entry.
                    if (!chkContinu.Checked)
                        this.DialogResult = DialogResult.OK;
                    // frm is assigned only by the add constructor, so this branch needs a form
                    // opened through it.
                    frm.ShowGrid("");
                    // Only the ID and the two names are cleared. Category, prices, codes and flags
                    // carry over to the next new item.
                    txtItemID.Text = "";
                    txtCName.Text = "";
                    txtEName.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service call or the grid refresh is only shown. The
                // dialog stays open, even if the insert already succeeded.
                MessageBox.Show(ex.Message);
            }  
              
           
        }
        #endregion

        #region 设置界面上的控件
        private Label label1;
        private TextBox txtItemID;
        private CheckBox chkContinu;
        private Label label2;
        private TextBox txtCName;
        private Label label3;
        private TextBox txtEName;
        private Label label5;
        private Label lbPrice;
        private Label label8;
        private Label label10;
        private Label label6;
        private CheckBox chkDiscountFlag;
        private CheckBox chkChangPriceFlag;
        private CheckBox chkSeviceFlag;
        private CheckBox chkFreeFlag;
        private CheckBox chkAutoFreeFlag;
        private CheckBox chkPackageFlag;
        private CheckBox chkManualRetail;
        private Label label14;
        private TextBox txtBarCode;
        private Label label16;
        private Label label20;
        private TextBox txtPPBID;
        private TextBox txtPosID;
        private TextBox txtInvItemID;
        private CheckBox chkUnInCome;
        private CheckBox chkUnPrerules;
        private CheckBox chkValidFlag;
        private GroupBox groupBox1;
        private BaseTools.Controls.NumberTextBox txtMemPrice;
        /// <summary>
        /// The three price boxes and txtBonusAmount start as "0.00" with point_cout 2. On save
        /// their text goes through ParamUtil.ToDecimal.
        /// </summary>
        private BaseTools.Controls.NumberTextBox txtPrice;
        private BaseTools.Controls.NumberTextBox txtCost;
        private CheckBox chkBonusFlag;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private Label label4;
        private BaseTools.Controls.NumberTextBox txtLimitTime;
        private Label label12;
        /// <summary>
        /// 推销员提成金额
        /// </summary>
        private BaseTools.Controls.NumberTextBox txtBonusAmount;
        private Label label21;
        /// <summary>
        /// 消费类型编码
        /// </summary>
        private cmbCode cmbConsTypeID;
        /// <summary>
        /// 会员项目
        /// </summary>
        private TextBox txtProItemID;
        private Label label17;

        /// <summary>
        /// Creates and lays out every control, with layout suspended until all are added. It sets
        /// the defaults a new item starts from: ManualRetail and ValidFlag checked, PosID "0",
        /// prices "0.00", and txtBonusAmount disabled. txtInvItemID and chkUnPrerules are hidden
        /// but still saved. btnOK's Click is wired to btnSave_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtItemID = new System.Windows.Forms.TextBox();
            this.chkContinu = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbPrice = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDiscountFlag = new System.Windows.Forms.CheckBox();
            this.chkChangPriceFlag = new System.Windows.Forms.CheckBox();
            this.chkSeviceFlag = new System.Windows.Forms.CheckBox();
            this.chkFreeFlag = new System.Windows.Forms.CheckBox();
            this.chkAutoFreeFlag = new System.Windows.Forms.CheckBox();
            this.chkPackageFlag = new System.Windows.Forms.CheckBox();
            this.chkManualRetail = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPPBID = new System.Windows.Forms.TextBox();
            this.txtPosID = new System.Windows.Forms.TextBox();
            this.txtInvItemID = new System.Windows.Forms.TextBox();
            this.chkUnInCome = new System.Windows.Forms.CheckBox();
            this.chkUnPrerules = new System.Windows.Forms.CheckBox();
            this.chkValidFlag = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbConsTypeID = new BaseTools.UI.cmbCode();
            this.txtBonusAmount = new BaseTools.Controls.NumberTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLimitTime = new BaseTools.Controls.NumberTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkBonusFlag = new System.Windows.Forms.CheckBox();
            this.txtCost = new BaseTools.Controls.NumberTextBox();
            this.txtMemPrice = new BaseTools.Controls.NumberTextBox();
            this.txtPrice = new BaseTools.Controls.NumberTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.txtProItemID = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //label1//
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "项目编号：";
            //txtItemID//
            this.txtItemID.Location = new System.Drawing.Point(88, 13);
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.Size = new System.Drawing.Size(100, 21);
            this.txtItemID.TabIndex = 0;
            //chkContinu//
            this.chkContinu.AutoSize = true;
            this.chkContinu.Location = new System.Drawing.Point(371, 277);
            this.chkContinu.Name = "chkContinu";
            this.chkContinu.Size = new System.Drawing.Size(72, 16);
            this.chkContinu.TabIndex = 2;
            this.chkContinu.Text = "连续新增";
            this.chkContinu.UseVisualStyleBackColor = true;
            //label2//
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "中文名：";
            //txtCName//
            this.txtCName.Location = new System.Drawing.Point(291, 13);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(100, 21);
            this.txtCName.TabIndex = 1;
            //label3//
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(450, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "英文名：";
            //txtEName//
            this.txtEName.Location = new System.Drawing.Point(504, 13);
            this.txtEName.Name = "txtEName";
            this.txtEName.Size = new System.Drawing.Size(100, 21);
            this.txtEName.TabIndex = 2;
            //label5//
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "消费类型：";
            //lbPrice//
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(462, 44);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(41, 12);
            this.lbPrice.TabIndex = 0;
            this.lbPrice.Text = "单价：";
            //label8//
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "会员价：";
            //label10//
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "成本单价：";
            //label6//
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(216, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "推销员提成：";
            //chkDiscountFlag//
            this.chkDiscountFlag.AutoSize = true;
            this.chkDiscountFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDiscountFlag.Location = new System.Drawing.Point(448, 68);
            this.chkDiscountFlag.Name = "chkDiscountFlag";
            this.chkDiscountFlag.Size = new System.Drawing.Size(84, 16);
            this.chkDiscountFlag.TabIndex = 30;
            this.chkDiscountFlag.Text = "打折标志：";
            this.chkDiscountFlag.UseVisualStyleBackColor = true;
            //chkChangPriceFlag//
            this.chkChangPriceFlag.AutoSize = true;
            this.chkChangPriceFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkChangPriceFlag.Location = new System.Drawing.Point(227, 68);
            this.chkChangPriceFlag.Name = "chkChangPriceFlag";
            this.chkChangPriceFlag.Size = new System.Drawing.Size(84, 16);
            this.chkChangPriceFlag.TabIndex = 24;
            this.chkChangPriceFlag.Text = "改价标志：";
            this.chkChangPriceFlag.UseVisualStyleBackColor = true;
            //chkSeviceFlag//
            this.chkSeviceFlag.AutoSize = true;
            this.chkSeviceFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeviceFlag.Location = new System.Drawing.Point(434, 120);
            this.chkSeviceFlag.Name = "chkSeviceFlag";
            this.chkSeviceFlag.Size = new System.Drawing.Size(120, 16);
            this.chkSeviceFlag.TabIndex = 31;
            this.chkSeviceFlag.Text = "加收服务费标志：";
            this.chkSeviceFlag.UseVisualStyleBackColor = true;
            //chkFreeFlag//
            this.chkFreeFlag.AutoSize = true;
            this.chkFreeFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFreeFlag.Location = new System.Drawing.Point(215, 95);
            this.chkFreeFlag.Name = "chkFreeFlag";
            this.chkFreeFlag.Size = new System.Drawing.Size(96, 16);
            this.chkFreeFlag.TabIndex = 25;
            this.chkFreeFlag.Text = "可赠送标志：";
            this.chkFreeFlag.UseVisualStyleBackColor = true;
            //chkAutoFreeFlag//
            this.chkAutoFreeFlag.AutoSize = true;
            this.chkAutoFreeFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoFreeFlag.Location = new System.Drawing.Point(16, 95);
            this.chkAutoFreeFlag.Name = "chkAutoFreeFlag";
            this.chkAutoFreeFlag.Size = new System.Drawing.Size(108, 16);
            this.chkAutoFreeFlag.TabIndex = 32;
            this.chkAutoFreeFlag.Text = "自动赠送标志：";
            this.chkAutoFreeFlag.UseVisualStyleBackColor = true;
            //chkPackageFlag//
            this.chkPackageFlag.AutoSize = true;
            this.chkPackageFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPackageFlag.Location = new System.Drawing.Point(448, 95);
            this.chkPackageFlag.Name = "chkPackageFlag";
            this.chkPackageFlag.Size = new System.Drawing.Size(84, 16);
            this.chkPackageFlag.TabIndex = 26;
            this.chkPackageFlag.Text = "套票标志：";
            this.chkPackageFlag.UseVisualStyleBackColor = true;
            //chkManualRetail//
            this.chkManualRetail.AutoSize = true;
            this.chkManualRetail.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkManualRetail.Checked = true;
            this.chkManualRetail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkManualRetail.Location = new System.Drawing.Point(227, 120);
            this.chkManualRetail.Name = "chkManualRetail";
            this.chkManualRetail.Size = new System.Drawing.Size(84, 16);
            this.chkManualRetail.TabIndex = 33;
            this.chkManualRetail.Text = "手工消费：";
            this.chkManualRetail.UseVisualStyleBackColor = true;
            //label14//
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 178);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "项目条码：";
            //txtBarCode//
            this.txtBarCode.Location = new System.Drawing.Point(88, 174);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(100, 21);
            this.txtBarCode.TabIndex = 19;
            //label16//
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(417, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "价格策略编号：";
            //label20//
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(239, 178);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "速记码：";
            //txtPPBID//
            this.txtPPBID.Location = new System.Drawing.Point(504, 173);
            this.txtPPBID.Name = "txtPPBID";
            this.txtPPBID.Size = new System.Drawing.Size(100, 21);
            this.txtPPBID.TabIndex = 13;
            //txtPosID//
            this.txtPosID.Location = new System.Drawing.Point(291, 174);
            this.txtPosID.Name = "txtPosID";
            this.txtPosID.Size = new System.Drawing.Size(100, 21);
            this.txtPosID.TabIndex = 14;
            this.txtPosID.Text = "0";
            //txtInvItemID//
            this.txtInvItemID.Location = new System.Drawing.Point(504, 142);
            this.txtInvItemID.Name = "txtInvItemID";
            this.txtInvItemID.Size = new System.Drawing.Size(100, 21);
            this.txtInvItemID.TabIndex = 17;
            this.txtInvItemID.Visible = false;
            //chkUnInCome//
            this.chkUnInCome.AutoSize = true;
            this.chkUnInCome.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnInCome.Location = new System.Drawing.Point(16, 120);
            this.chkUnInCome.Name = "chkUnInCome";
            this.chkUnInCome.Size = new System.Drawing.Size(108, 16);
            this.chkUnInCome.TabIndex = 27;
            this.chkUnInCome.Text = "不计收入项目：";
            this.chkUnInCome.UseVisualStyleBackColor = true;
            //chkUnPrerules//
            this.chkUnPrerules.AutoSize = true;
            this.chkUnPrerules.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnPrerules.Location = new System.Drawing.Point(30, 207);
            this.chkUnPrerules.Name = "chkUnPrerules";
            this.chkUnPrerules.Size = new System.Drawing.Size(108, 16);
            this.chkUnPrerules.TabIndex = 34;
            this.chkUnPrerules.Text = "优惠不计金额：";
            this.chkUnPrerules.UseVisualStyleBackColor = true;
            this.chkUnPrerules.Visible = false;
            //chkValidFlag//
            this.chkValidFlag.AutoSize = true;
            this.chkValidFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkValidFlag.Checked = true;
            this.chkValidFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidFlag.Location = new System.Drawing.Point(27, 236);
            this.chkValidFlag.Name = "chkValidFlag";
            this.chkValidFlag.Size = new System.Drawing.Size(84, 16);
            this.chkValidFlag.TabIndex = 35;
            this.chkValidFlag.Text = "有效标志：";
            this.chkValidFlag.UseVisualStyleBackColor = true;
            //groupBox1//
            this.groupBox1.Controls.Add(this.txtProItemID);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cmbConsTypeID);
            this.groupBox1.Controls.Add(this.txtBonusAmount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtLimitTime);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.chkBonusFlag);
            this.groupBox1.Controls.Add(this.txtCost);
            this.groupBox1.Controls.Add(this.txtMemPrice);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.chkDiscountFlag);
            this.groupBox1.Controls.Add(this.chkValidFlag);
            this.groupBox1.Controls.Add(this.chkSeviceFlag);
            this.groupBox1.Controls.Add(this.chkUnPrerules);
            this.groupBox1.Controls.Add(this.chkChangPriceFlag);
            this.groupBox1.Controls.Add(this.chkUnInCome);
            this.groupBox1.Controls.Add(this.chkAutoFreeFlag);
            this.groupBox1.Controls.Add(this.chkFreeFlag);
            this.groupBox1.Controls.Add(this.chkPackageFlag);
            this.groupBox1.Controls.Add(this.chkManualRetail);
            this.groupBox1.Controls.Add(this.txtPPBID);
            this.groupBox1.Controls.Add(this.txtItemID);
            this.groupBox1.Controls.Add(this.txtCName);
            this.groupBox1.Controls.Add(this.txtBarCode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtEName);
            this.groupBox1.Controls.Add(this.txtPosID);
            this.groupBox1.Controls.Add(this.txtInvItemID);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbPrice);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(5, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(612, 260);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            //cmbConsTypeID//
            this.cmbConsTypeID.AllowShowButton = true;
            this.cmbConsTypeID.BackColor = System.Drawing.Color.White;
            this.cmbConsTypeID.CodeType = SysLib.SysVar.TCodeKind.cConsumeType;
            this.cmbConsTypeID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbConsTypeID.IsList = true;
            this.cmbConsTypeID.IsText = false;
            this.cmbConsTypeID.Location = new System.Drawing.Point(88, 39);
            this.cmbConsTypeID.MsgContent = null;
            this.cmbConsTypeID.Name = "cmbConsTypeID";
            this.cmbConsTypeID.ReadOnly = true;
            this.cmbConsTypeID.SelectIndex = -1;
            this.cmbConsTypeID.SelectText = "";
            this.cmbConsTypeID.SelectValue = "";
            this.cmbConsTypeID.Size = new System.Drawing.Size(100, 21);
            this.cmbConsTypeID.sWhere = null;
            this.cmbConsTypeID.TabIndex = 43;
            this.cmbConsTypeID.Value = "";
            this.cmbConsTypeID.OnClickButton += new BaseTools.Controls.BtnTextBox.ClickButtonDelegate(this.cmbConsTypeID_OnClickButton);
            //txtBonusAmount//
            this.txtBonusAmount.Enabled = false;
            this.txtBonusAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBonusAmount.Location = new System.Drawing.Point(291, 144);
            this.txtBonusAmount.Name = "txtBonusAmount";
            this.txtBonusAmount.point_cout = 2;
            this.txtBonusAmount.Size = new System.Drawing.Size(100, 21);
            this.txtBonusAmount.TabIndex = 42;
            this.txtBonusAmount.Text = "0.00";
            //label4//
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(333, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 40;
            this.label4.Text = "(分钟)";
            //txtLimitTime//
            this.txtLimitTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLimitTime.Location = new System.Drawing.Point(227, 204);
            this.txtLimitTime.Name = "txtLimitTime";
            this.txtLimitTime.Size = new System.Drawing.Size(100, 21);
            this.txtLimitTime.TabIndex = 39;
            //label12//
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(164, 209);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 38;
            this.label12.Text = "有效时长：";
            //chkBonusFlag//
            this.chkBonusFlag.AutoSize = true;
            this.chkBonusFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBonusFlag.Location = new System.Drawing.Point(4, 146);
            this.chkBonusFlag.Name = "chkBonusFlag";
            this.chkBonusFlag.Size = new System.Drawing.Size(120, 16);
            this.chkBonusFlag.TabIndex = 37;
            this.chkBonusFlag.Text = "推销员提成标志：";
            this.chkBonusFlag.UseVisualStyleBackColor = true;
            this.chkBonusFlag.CheckedChanged += new System.EventHandler(this.chkBonusFlag_CheckedChanged);
            //txtCost//
            this.txtCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCost.Location = new System.Drawing.Point(88, 66);
            this.txtCost.Name = "txtCost";
            this.txtCost.point_cout = 2;
            this.txtCost.Size = new System.Drawing.Size(100, 21);
            this.txtCost.TabIndex = 10;
            this.txtCost.Text = "0.00";
            //txtMemPrice//
            this.txtMemPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtMemPrice.Location = new System.Drawing.Point(291, 40);
            this.txtMemPrice.Name = "txtMemPrice";
            this.txtMemPrice.point_cout = 2;
            this.txtMemPrice.Size = new System.Drawing.Size(100, 21);
            this.txtMemPrice.TabIndex = 8;
            this.txtMemPrice.Text = "0.00";
            //txtPrice//
            this.txtPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPrice.Location = new System.Drawing.Point(504, 39);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.point_cout = 2;
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.Text = "0.00";
            //label21//
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(441, 146);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "物资编码：";
            this.label21.Visible = false;
            //dataGridViewTextBoxColumn1//
            this.dataGridViewTextBoxColumn1.HeaderText = "备注";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            //dataGridViewTextBoxColumn2//
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            //btnCancel//
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefFontColor = System.Drawing.Color.Black;
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(542, 270);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //btnOK//
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefFontColor = System.Drawing.Color.Black;
            this.btnOK.Icon = null;
            this.btnOK.ImageHeight = 30;
            this.btnOK.ImageLeft = 4;
            this.btnOK.ImageWidth = 30;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(461, 270);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 58;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            //txtProItemID//
            this.txtProItemID.Location = new System.Drawing.Point(504, 203);
            this.txtProItemID.Name = "txtProItemID";
            this.txtProItemID.Size = new System.Drawing.Size(100, 21);
            this.txtProItemID.TabIndex = 45;
            this.txtProItemID.Click += new System.EventHandler(this.txtProItemID_Click);
            //label17//
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(438, 207);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 44;
            this.label17.Text = "会员项目：";
            //ConsumeItemEdit//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 306);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkContinu);
            this.Name = "ConsumeItemEdit";
            this.Text = "ConsumeItemEdit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConsumeItemEdit_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit Dispose and not from a
            // finalizer, then lets the base form free its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 消费类型
        /// <summary>
        /// 推销员提成选中值触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBonusFlag_CheckedChanged(object sender, EventArgs e)
        {
            // The bonus amount is editable only while the bonus flag is ticked. It starts
            // disabled, but its current value is sent on save either way.
            if (chkBonusFlag.Checked)
            {
                // Enabling the box does not change its value. Clearing the flag later leaves the
                // amount as it is, and the save still sends it.
                txtBonusAmount.Enabled = true;
            }
            else
            {
                txtBonusAmount.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the code picker for "bConsumeType" and copies its sCode into the combo only when
        /// the picker returns OK. Cancelling keeps the previous choice, including an empty one.
        /// </summary>
        private void cmbConsTypeID_OnClickButton(object sender)
        {
            frmGetCode frm = new frmGetCode("bConsumeType");
            try
            {
                // ShowDialog blocks until the picker closes, so sCode is read only after the user
                // finishes.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cmbConsTypeID.SelectValue = frm.sCode;
                }
            }
            finally
            {
                // Forms shown with ShowDialog are not disposed when they close, so the picker is
                // disposed here.
                if (frm != null) frm.Dispose();
            }
        }
        #endregion
         

        #region 取消
        /// <summary>
        /// On a modal dialog, Close with no DialogResult set makes ShowDialog return Cancel, so the
        /// caller sees that nothing was saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void ConsumeItemEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
        #region 会员信息
        /// <summary>
        /// Opens the member-item picker when membership is enabled, otherwise only shows a notice.
        /// Because the edit constructor skips InitProfileID, this check is the only gate in edit
        /// mode.
        /// </summary>
        private void txtProItemID_Click(object sender, EventArgs e)
        {
            // Checked again here because the edit constructor never calls InitProfileID, so in
            // edit mode this box stays enabled whatever HasLANNEVEL is.
            if (SysLib.SysVar.HasLANNEVEL)
            {
                frmLANNEVELItem frm = new frmLANNEVELItem("D");
                try
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result replaces the text, so a cancelled pick keeps the
                        // current member item.
                        txtProItemID.Text = frm.ItemID;
                    }
                }
                finally
                {
                    // Forms shown with ShowDialog are not disposed when they close, so the picker
                    // is disposed here.
                    if (frm != null) frm.Dispose();
                }
            }
            else
            {
                // The box text is left unchanged, so a member item loaded from the row is still
                // saved back on update.
                MessageBox.Show("未启用会员,请联系软件提供商。", "提示", MessageBoxButtons.OK);
            } 
        }
        #endregion
    }
}
