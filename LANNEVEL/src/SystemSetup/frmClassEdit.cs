/*
 * Adds or edits one member class record through a web service: type and code picked from two
 * lookup lists, names, a level, a points factor, an upgrade score, six fees, three yes/no flags
 * and a remark. Either constructor sets tstat and the title, then InitCombox binds both combo
 * boxes to code tables fetched from the service. The constructor that takes a row also keeps the
 * row's original type and code and fills the controls through SetColunm, which needs the lists to
 * be bound first. On save, btnOK_Click runs CheckInput, then Replace, then either checks for
 * duplicates and inserts (Add) or updates by the original keys (any other tstat). On success it
 * sets DialogResult.OK and closes; on any failure the dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.Web;
using Utils;
using BaseTools;
using TStat = SysLib.SysVar.TStat;

namespace LANNEVEL.SystemSetup
{
    /// <summary>
    /// 会员级别窗体
    /// </summary>
    public class frmClassEdit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound in InitCombox with the Simple style, so the list is always shown; SelectedValue
        /// supplies the CodeCode sent on save, and a click also opens a lookup dialog.
        /// </summary>
        private System.Windows.Forms.ComboBox txtClassType;
        private System.Windows.Forms.ComboBox txtClassCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtClassEName;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Takes whole numbers from 0 to 10000 and starts at 1; on save it is sent as an int, and
        /// in Add mode its uniqueness is checked before inserting.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudClassLevel;
        private System.Windows.Forms.Label label6;
        private BaseTools.Controls.NumberTextBox txtClassFactor;
        private BaseTools.Controls.NumberTextBox txtClassPoint;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// All three flag boxes start checked in the designer, so a new record defaults to every
        /// flag on. On save each is sent as 1 or 0.
        /// </summary>
        private System.Windows.Forms.CheckBox chkClassBonusPoint;
        private System.Windows.Forms.CheckBox chkClassPreferential;
        private System.Windows.Forms.CheckBox chkClassAward;
        /// <summary>
        /// The six fee boxes each start at 0.00 and are parsed in order Fee0 to Fee5 for both
        /// Insert and Update, so their order in the call must match the service signature.
        /// </summary>
        private BaseTools.Controls.NumberTextBox txtClassFee0;
        private System.Windows.Forms.Label label8;
        private BaseTools.Controls.NumberTextBox txtClassFee1;
        private System.Windows.Forms.Label label9;
        private BaseTools.Controls.NumberTextBox txtClassFee2;
        private System.Windows.Forms.Label label10;
        private BaseTools.Controls.NumberTextBox txtClassFee3;
        private System.Windows.Forms.Label label11;
        private BaseTools.Controls.NumberTextBox txtClassFee4;
        private System.Windows.Forms.Label label12;
        private BaseTools.Controls.NumberTextBox txtClassFee5;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Its text reaches the service only through the Remarks field that Replace fills.
        /// </summary>
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtClassName;
        /// <summary>
        /// Closing a modal form without setting DialogResult leaves the caller with Cancel, which
        /// is how a caller tells Cancel apart from a save.
        /// </summary>
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnSave;
        /// <summary>
        /// Set by the caller and read only in btnOK_Click: TStat.Add means insert, and any other
        /// value means update.
        /// </summary>
        private TStat tstat;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When the row holds DBNull in ClassType or ClassCode, the field stays empty and Update
        /// gets an empty original key.
        /// </summary>
        private string ClassType = "";
        private string ClassCode = "";
        /// <summary>
        /// These three are written only by Replace and read only by the Insert and Update calls, so
        /// they hold the text as it was at the last save click.
        /// </summary>
        private string strName = "";
        private string Remarks = "";
        private string strEName = "";

        /// <summary>
        /// Add mode: only the title and the lists are set, so every other control keeps its
        /// designer default (level 1, factor 1.00, zero fees, flags checked).
        /// </summary>
        public frmClassEdit(TStat tstat)
        {
            // Must come first, because the following lines and InitCombox use controls that this
            // call creates.
            InitializeComponent();

            this.tstat = tstat;
            // Set after InitializeComponent so it replaces the designer's title.
            this.Text = "新增会员级别";

            //初始化会员类别、会员级别的COmboBox
            InitCombox();
        }

        /// <summary>
        /// The row is read by column name, and DataRow throws ArgumentException for a missing
        /// column, so dr needs every column SetColunm and this constructor read.
        /// </summary>
        public frmClassEdit(TStat tstat, DataRow dr)
        {
            InitializeComponent();

            this.tstat = tstat;
            this.Text = "修改会员级别";

            //初始化会员类别、会员级别的COmboBox
            InitCombox();

            // The original type and code are kept apart from the combo boxes so Update can still
            // find the row after the user picks new values.
            if (dr["ClassType"] != DBNull.Value)
            {
                ClassType = dr["ClassType"].ToString();
            }
            if (dr["ClassCode"] != DBNull.Value)
            {
                ClassCode = dr["ClassCode"].ToString();
            }
            // Runs after InitCombox, because setting SelectedValue only finds a match once the
            // lists are bound.
            SetColunm(dr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last so the base form frees its own handle and controls after the components
            // container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires the controls: both combo box clicks, Save to btnOK_Click,
        /// Cancel, and Load. The BeginInit/EndInit pair on nudClassLevel puts off range checks
        /// until Maximum and Value are both set.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtClassType = new System.Windows.Forms.ComboBox();
            this.txtClassCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtClassEName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudClassLevel = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.txtClassFactor = new BaseTools.Controls.NumberTextBox();
            this.txtClassPoint = new BaseTools.Controls.NumberTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkClassBonusPoint = new System.Windows.Forms.CheckBox();
            this.chkClassPreferential = new System.Windows.Forms.CheckBox();
            this.chkClassAward = new System.Windows.Forms.CheckBox();
            this.txtClassFee0 = new BaseTools.Controls.NumberTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtClassFee1 = new BaseTools.Controls.NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtClassFee2 = new BaseTools.Controls.NumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtClassFee3 = new BaseTools.Controls.NumberTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtClassFee4 = new BaseTools.Controls.NumberTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtClassFee5 = new BaseTools.Controls.NumberTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnSave = new BaseTools.Controls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudClassLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员类别：";
            // 
            // txtClassType
            // 
            this.txtClassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtClassType.FormattingEnabled = true;
            this.txtClassType.Location = new System.Drawing.Point(133, 16);
            this.txtClassType.Name = "txtClassType";
            this.txtClassType.Size = new System.Drawing.Size(121, 21);
            this.txtClassType.TabIndex = 1;
            this.txtClassType.Click += new System.EventHandler(this.txtClassType_Click);
            // 
            // txtClassCode
            // 
            this.txtClassCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtClassCode.FormattingEnabled = true;
            this.txtClassCode.Location = new System.Drawing.Point(398, 16);
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.Size = new System.Drawing.Size(121, 21);
            this.txtClassCode.TabIndex = 3;
            this.txtClassCode.Click += new System.EventHandler(this.txtClassCode_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员级别：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(65, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "级别名称：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "英文名称：";
            // 
            // txtClassEName
            // 
            this.txtClassEName.Location = new System.Drawing.Point(398, 47);
            this.txtClassEName.Name = "txtClassEName";
            this.txtClassEName.Size = new System.Drawing.Size(121, 21);
            this.txtClassEName.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(65, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "级别等级：";
            // 
            // nudClassLevel
            // 
            this.nudClassLevel.Location = new System.Drawing.Point(133, 80);
            this.nudClassLevel.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudClassLevel.Name = "nudClassLevel";
            this.nudClassLevel.Size = new System.Drawing.Size(120, 21);
            this.nudClassLevel.TabIndex = 9;
            this.nudClassLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "积分系数：";
            // 
            // txtClassFactor
            // 
            this.txtClassFactor.Location = new System.Drawing.Point(398, 79);
            this.txtClassFactor.Name = "txtClassFactor";
            this.txtClassFactor.point_cout = 2;
            this.txtClassFactor.Size = new System.Drawing.Size(121, 21);
            this.txtClassFactor.TabIndex = 11;
            this.txtClassFactor.Text = "1.00";
            // 
            // txtClassPoint
            // 
            this.txtClassPoint.Location = new System.Drawing.Point(133, 112);
            this.txtClassPoint.Name = "txtClassPoint";
            this.txtClassPoint.point_cout = 0;
            this.txtClassPoint.Size = new System.Drawing.Size(121, 21);
            this.txtClassPoint.TabIndex = 13;
            this.txtClassPoint.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(65, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "升级分数：";
            // 
            // chkClassBonusPoint
            // 
            this.chkClassBonusPoint.AutoSize = true;
            this.chkClassBonusPoint.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkClassBonusPoint.Checked = true;
            this.chkClassBonusPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClassBonusPoint.Location = new System.Drawing.Point(304, 116);
            this.chkClassBonusPoint.Name = "chkClassBonusPoint";
            this.chkClassBonusPoint.Size = new System.Drawing.Size(108, 16);
            this.chkClassBonusPoint.TabIndex = 14;
            this.chkClassBonusPoint.Text = "允许消费积分：";
            this.chkClassBonusPoint.UseVisualStyleBackColor = true;
            // 
            // chkClassPreferential
            // 
            this.chkClassPreferential.AutoSize = true;
            this.chkClassPreferential.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkClassPreferential.Checked = true;
            this.chkClassPreferential.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClassPreferential.Location = new System.Drawing.Point(41, 146);
            this.chkClassPreferential.Name = "chkClassPreferential";
            this.chkClassPreferential.Size = new System.Drawing.Size(108, 16);
            this.chkClassPreferential.TabIndex = 15;
            this.chkClassPreferential.Text = "允许享受优惠：";
            this.chkClassPreferential.UseVisualStyleBackColor = true;
            // 
            // chkClassAward
            // 
            this.chkClassAward.AutoSize = true;
            this.chkClassAward.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkClassAward.Checked = true;
            this.chkClassAward.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClassAward.Location = new System.Drawing.Point(304, 146);
            this.chkClassAward.Name = "chkClassAward";
            this.chkClassAward.Size = new System.Drawing.Size(108, 16);
            this.chkClassAward.TabIndex = 16;
            this.chkClassAward.Text = "允许兑换奖品：";
            this.chkClassAward.UseVisualStyleBackColor = true;
            // 
            // txtClassFee0
            // 
            this.txtClassFee0.Location = new System.Drawing.Point(133, 176);
            this.txtClassFee0.Name = "txtClassFee0";
            this.txtClassFee0.point_cout = 2;
            this.txtClassFee0.Size = new System.Drawing.Size(121, 21);
            this.txtClassFee0.TabIndex = 18;
            this.txtClassFee0.Text = "0.00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(65, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "应收会费：";
            // 
            // txtClassFee1
            // 
            this.txtClassFee1.Location = new System.Drawing.Point(398, 176);
            this.txtClassFee1.Name = "txtClassFee1";
            this.txtClassFee1.point_cout = 2;
            this.txtClassFee1.Size = new System.Drawing.Size(121, 21);
            this.txtClassFee1.TabIndex = 20;
            this.txtClassFee1.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "应收首年年费：";
            // 
            // txtClassFee2
            // 
            this.txtClassFee2.Location = new System.Drawing.Point(133, 211);
            this.txtClassFee2.Name = "txtClassFee2";
            this.txtClassFee2.point_cout = 2;
            this.txtClassFee2.Size = new System.Drawing.Size(121, 21);
            this.txtClassFee2.TabIndex = 22;
            this.txtClassFee2.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 215);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "应收次年年费：";
            // 
            // txtClassFee3
            // 
            this.txtClassFee3.Location = new System.Drawing.Point(398, 211);
            this.txtClassFee3.Name = "txtClassFee3";
            this.txtClassFee3.point_cout = 2;
            this.txtClassFee3.Size = new System.Drawing.Size(121, 21);
            this.txtClassFee3.TabIndex = 24;
            this.txtClassFee3.Text = "0.00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(294, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "应收第三年年费：";
            // 
            // txtClassFee4
            // 
            this.txtClassFee4.Location = new System.Drawing.Point(133, 247);
            this.txtClassFee4.Name = "txtClassFee4";
            this.txtClassFee4.point_cout = 2;
            this.txtClassFee4.Size = new System.Drawing.Size(121, 21);
            this.txtClassFee4.TabIndex = 26;
            this.txtClassFee4.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 252);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "应收第四年年费：";
            // 
            // txtClassFee5
            // 
            this.txtClassFee5.Location = new System.Drawing.Point(398, 245);
            this.txtClassFee5.Name = "txtClassFee5";
            this.txtClassFee5.point_cout = 2;
            this.txtClassFee5.Size = new System.Drawing.Size(121, 21);
            this.txtClassFee5.TabIndex = 28;
            this.txtClassFee5.Text = "0.00";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(294, 250);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "应收第五年年费：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(133, 282);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(386, 21);
            this.txtRemark.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(89, 287);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "备注：";
            // 
            // txtClassName
            // 
            this.txtClassName.Location = new System.Drawing.Point(132, 47);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.Size = new System.Drawing.Size(121, 21);
            this.txtClassName.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(474, 324);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.DefBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnSave.DefBorderColor = System.Drawing.Color.FromArgb(167, 186, 228);
            this.btnSave.DefDownColor = System.Drawing.Color.Blue;
            this.btnSave.DefEnterColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnSave.Icon = null;
            this.btnSave.ImageHeight = 30;
            this.btnSave.ImageLeft = 4;
            this.btnSave.ImageWidth = 30;
            this.btnSave.KeyValue = System.Windows.Forms.Keys.None;
            this.btnSave.Location = new System.Drawing.Point(378, 324);
            this.btnSave.Menu_Show = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowDown = false;
            this.btnSave.Size = new System.Drawing.Size(90, 35);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmClassEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 363);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtClassName);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtClassFee5);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtClassFee4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtClassFee3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtClassFee2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtClassFee1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtClassFee0);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkClassAward);
            this.Controls.Add(this.chkClassPreferential);
            this.Controls.Add(this.chkClassBonusPoint);
            this.Controls.Add(this.txtClassPoint);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtClassFactor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nudClassLevel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtClassEName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtClassCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtClassType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClassEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmClassEdit";
            this.Load += new System.EventHandler(this.frmClassEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudClassLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 初始化ComBox
        /// </summary>
        private void InitCombox()
        {
            // Loads the code lists for both combo boxes from the web service. A failure here
            // throws from the constructor, so the form is never created.
            FRTClient.WebCode.WebCodeSoapClient soap = WSCodeSoap.GetSoap(SysLib.SysVar.MPSIP);

            // The same service call fills both lists; the returned table must carry CodeName and
            // CodeCode columns, because the bindings below name them.
            DataTable dt = soap.SelByType(WSCodeSoap.GetHeader(), "pflClass",0);

            txtClassCode.DataSource = dt;
            txtClassCode.DisplayMember = "CodeName";
            txtClassCode.ValueMember = "CodeCode";
            // Clearing the selection leaves add mode with nothing chosen, which forces CheckInput
            // to demand an explicit choice.
            txtClassCode.SelectedIndex = -1;

            // Fills the type list the same way as the code list above, from its own category key.
            DataTable dt1 = soap.SelByType(WSCodeSoap.GetHeader(), "pfltype",0);

            txtClassType.DataSource = dt1;
            txtClassType.DisplayMember = "CodeName";
            txtClassType.ValueMember = "CodeCode";
            // As with the code list, add mode starts with no type selected.
            txtClassType.SelectedIndex = -1;
        }

        /// <summary>
        /// 控件赋值
        /// </summary>
        /// <param name="dr"></param>
        private void SetColunm(DataRow dr)
        {
            // Setting SelectedValue only works because InitCombox already bound the data sources.
            // If the code is not in the list, nothing is selected and CheckInput will later reject
            // the form.
            if (dr["ClassType"] != DBNull.Value)
            {
                this.txtClassType.SelectedValue = dr["ClassType"].ToString();
            }
            if (dr["ClassCode"] != DBNull.Value)
            {
                this.txtClassCode.SelectedValue = dr["ClassCode"].ToString();
            }
            if (dr["ClassName"] != DBNull.Value)
            {
                // Each text field is filled only when the column is not DBNull, so a null leaves
                // the box empty or at its designer default.
                this.txtClassName.Text = dr["ClassName"].ToString();
            }
            if (dr["ClassEName"] != DBNull.Value)
            {
                this.txtClassEName.Text = dr["ClassEName"].ToString();
            }
            // NumericUpDown.Value throws if the stored level falls outside 0–10000, which is the
            // range set in the designer.
            if (dr["ClassLevel"] != DBNull.Value)
            {
                this.nudClassLevel.Value = Convert.ToDecimal(dr["ClassLevel"]);
            }
            if (dr["ClassFactor"] != DBNull.Value)
            {
                this.txtClassFactor.Text = dr["ClassFactor"].ToString();
            }
            if (dr["ClassPoint"] != DBNull.Value)
            {
                this.txtClassPoint.Text = dr["ClassPoint"].ToString();
            }
            // Same null handling for all six fees: a DBNull keeps 0.00 from the designer.
            if (dr["ClassFee0"] != DBNull.Value)
            {
                this.txtClassFee0.Text = dr["ClassFee0"].ToString();
            }
            if (dr["ClassFee1"] != DBNull.Value)
            {
                this.txtClassFee1.Text = dr["ClassFee1"].ToString();
            }
            if (dr["ClassFee2"] != DBNull.Value)
            {
                this.txtClassFee2.Text = dr["ClassFee2"].ToString();
            }
            if (dr["ClassFee3"] != DBNull.Value)
            {
                this.txtClassFee3.Text = dr["ClassFee3"].ToString();
            }
            if (dr["ClassFee4"] != DBNull.Value)
            {
                this.txtClassFee4.Text = dr["ClassFee4"].ToString();
            }
            if (dr["ClassFee5"] != DBNull.Value)
            {
                this.txtClassFee5.Text = dr["ClassFee5"].ToString();
            }

            // Flags are compared to the text "True", so a DBNull or any other value leaves the box
            // unchecked. This differs from the designer default, where all three boxes start
            // checked.
            if (dr["ClassBonusPoint"].ToString() == "True")
            {
                chkClassBonusPoint.Checked = true;
            }
            else
            {
                chkClassBonusPoint.Checked = false;
            }
            if (dr["ClassPreferential"].ToString() == "True")
            {
                chkClassPreferential.Checked = true;
            }
            else
            {
                chkClassPreferential.Checked = false;
            }
            if (dr["ClassAward"].ToString() == "True")
            {
                chkClassAward.Checked = true;
            }
            else
            {
                chkClassAward.Checked = false;
            }
            if (dr["ClassRemarks"] != DBNull.Value)
            {
                // The remark is shown as stored; Replace only processes it again at save time.
                this.txtRemark.Text = dr["ClassRemarks"].ToString();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved, and any edits to the controls are dropped with the form.
            this.Close();
        }

        

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void frmClassEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 验证输入
        /// </summary>
        /// <returns>返回是否通过验证</returns>
        private bool CheckInput()
        {
            // Checks run in on-screen order, and only the first failing field is reported.
            if (txtClassType.SelectedIndex == -1)
            {
                // Returning at once keeps the user on the first problem; later fields are not
                // checked until this one passes.
                MessageBox.Show("会员类别不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtClassCode.SelectedIndex == -1)
            {
                MessageBox.Show("会员级别不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The test is against an exact empty string, so a name of only spaces, such as "   ",
            // passes.
            if (txtClassName.Text == "")
            {
                MessageBox.Show("级别名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Decimal.ToString never returns an empty string, so this branch never runs.
            if (nudClassLevel.Value.ToString() == "")
            {
                MessageBox.Show("级别等级不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtClassFactor.Text == "")
            {
                MessageBox.Show("积分系数不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassPoint.Text == "")
            {
                MessageBox.Show("升级分数不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassFee0.Text == "")
            {
                MessageBox.Show("应收会费不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassFee1.Text == "")
            {
                MessageBox.Show("应收首年年费不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassFee2.Text == "")
            {
                MessageBox.Show("应收次年年费不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassFee3.Text == "")
            {
                MessageBox.Show("应收第三年年费不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassFee4.Text == "")
            {
                MessageBox.Show("应收第四年年费不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtClassFee5.Text == "")
            {
                MessageBox.Show("应收第五年年费不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Reached only when both selections are made and every text box is non-empty.
            return true;

        }

        /// <summary>
        /// Copies the name, English name and remark into fields and passes each through
        /// CommUtil.ReplaceStr if its text contains a single quote. Text without a quote is copied
        /// unchanged.
        /// </summary>
        private void Replace(System.Windows.Forms.Form fm)
        {
            // All three fields are reset from the boxes on every call, so a second save does not
            // apply ReplaceStr on top of the first result.
            strName = txtClassName.Text;
            Remarks = txtRemark.Text;
            strEName = txtClassEName.Text;
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                // Matches the exact type name, so a control derived from TextBox would not match
                // here. Only the three named boxes are acted on.
                if (c.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    // The test looks at the control's own text, while the call below processes the
                    // copied field, which holds the same text.
                    if (c.Text.Trim().Contains("'"))
                    {
                        if (c.Name == "txtClassName")
                        {
                            strName = CommUtil.ReplaceStr(strName);
                        }
                        if (c.Name == "txtClassEName")
                        {
                            strEName = CommUtil.ReplaceStr(strEName);
                        }

                        if (c.Name == "txtRemark")
                        {
                            Remarks = CommUtil.ReplaceStr(Remarks);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure CheckInput has already shown its message, and the dialog stays open with
            // the input kept.
            if (!CheckInput())
                return;
            // This must run after CheckInput and before Insert/Update. Insert/Update send strName,
            // strEName and Remarks rather than the text boxes, so skipping it would send stale or
            // empty values.
            Replace(this);
            // The service takes the check box states as 1 or 0 rather than bool.
            int bonus_point = 0;//是否积分
            int preferential = 0;//是否优惠
            int award = 0;//是否兑换礼品
            // Each flag starts at 0 and becomes 1 only when its box is checked.
            if (chkClassBonusPoint.Checked)
            {
                bonus_point = 1;
            }

            if (chkClassAward.Checked)
            {
                award = 1;
            }

            if (chkClassPreferential.Checked)
            {
                preferential = 1;
            }

            // A new client is made on each save click for the address held in SysLib.SysVar.MPSIP.
            FRTClient.WebClass.WebClassSoapClient soap = WSClassSoap.GetSoap(SysLib.SysVar.MPSIP);

            // Only add mode checks for duplicates on the client. In edit mode nothing here checks
            // whether the new type and code pair, or the new level, already exists.
            if (tstat == TStat.Add)
            {
                // CheckClass returns true when the code and type pair is already taken. Note the
                // argument order here is code first, then type.
                if (soap.CheckClass(WSClassSoap.GetHeader(), txtClassCode.SelectedValue.ToString(), txtClassType.SelectedValue.ToString()))
                {
                    MessageBox.Show("会员级别已使用，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here skips the level check and the insert, and the dialog stays
                    // open.
                    return;
                }

                //会员类别+会员级别+级别等级是唯一标准
                if (!soap.CheckClassLeavel(WSClassSoap.GetHeader(), Convert.ToInt32(nudClassLevel.Value)))
                {
                    // The negation shows that a false result means the level is taken. Only the
                    // level number is sent, so this check does not include type or code.
                    MessageBox.Show("会员级别等级已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Moves focus to the level so the user can change it and save again.
                    nudClassLevel.Focus();
                    return;
                }

                // Arguments go by position: type, code, name, English name, level, factor, score,
                // Fee0 to Fee5, then the flags as bonus, preferential, award, then the remark. The
                // flags are set in another order above, so keep this order if either side changes.
                if (soap.Insert(WSClassSoap.GetHeader(), txtClassType.SelectedValue.ToString()
                    , txtClassCode.SelectedValue.ToString(), strName, strEName, Convert.ToInt32(nudClassLevel.Value)
                    , Convert.ToDouble(txtClassFactor.Text), Convert.ToDouble(txtClassPoint.Text), Convert.ToDouble(txtClassFee0.Text)
                    , Convert.ToDouble(txtClassFee1.Text), Convert.ToDouble(txtClassFee2.Text)
                    , Convert.ToDouble(txtClassFee3.Text), Convert.ToDouble(txtClassFee4.Text)
                    , Convert.ToDouble(txtClassFee5.Text), bonus_point, preferential, award, Remarks))
                {
                    // Both outcomes are shown with a Warning icon, success included.
                    MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // DialogResult is set before Close so that a modal caller receives OK.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // A false result from Insert leaves the dialog open so the user can retry
                    // without typing everything again.
                    MessageBox.Show("新增失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Both the new and the original ClassType/ClassCode are sent, so the record keeps
                // its identity when the user changes type or code. The originals come from the row
                // given to the constructor and stay empty in add mode.
                if (soap.Update(WSClassSoap.GetHeader(), txtClassType.SelectedValue.ToString()
                    , txtClassCode.SelectedValue.ToString(), ClassType, ClassCode, strName, strEName
                    , Convert.ToInt32(nudClassLevel.Value), Convert.ToDouble(txtClassFactor.Text)
                    , Convert.ToDouble(txtClassPoint.Text), Convert.ToDouble(txtClassFee0.Text)
                    , Convert.ToDouble(txtClassFee1.Text), Convert.ToDouble(txtClassFee2.Text)
                    , Convert.ToDouble(txtClassFee3.Text), Convert.ToDouble(txtClassFee4.Text)
                    , Convert.ToDouble(txtClassFee5.Text), bonus_point, preferential, award, Remarks))
                {
                    // On success the dialog sets DialogResult.OK before closing, so the caller can
                    // tell a saved edit from a cancel. On failure the dialog stays open with its
                    // input kept.
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// 重写编辑键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Enter moves focus to the next control, like Tab, unless a button has focus. This
            // stops Enter from triggering a default action partway through the form.
            if (!(this.ActiveControl is System.Windows.Forms.Button) && keyData == System.Windows.Forms.Keys.Enter)
            {
                // SendKeys queues a Tab keystroke for the focused window. Returning true marks
                // Enter as handled, so the base class does not process it as well.
                System.Windows.Forms.SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 会员类型
        /// </summary>
        private void txtClassType_Click(object sender, EventArgs e)
        {
            // Picks a type through a lookup dialog. If the returned sCode is not in the bound
            // list, the selection is cleared.
            using (BaseTools.UI.frmGetCode m_SendCode = new BaseTools.UI.frmGetCode("Pfltype"))
            {
                // Only an OK result changes the selection; closing the lookup any other way keeps
                // the current type.
                if (m_SendCode.ShowDialog() == DialogResult.OK)
                {
                    txtClassType.SelectedValue = m_SendCode.sCode;
                }
            }
        }

        /// <summary>
        /// 会员级别
        /// </summary>
        private void txtClassCode_Click(object sender, EventArgs e)
        {
            // The lookup key "PflClass" is cased differently from the "pflClass" used in
            // InitCombox.
            using (BaseTools.UI.frmGetCode m_SendCode = new BaseTools.UI.frmGetCode("PflClass"))
            {
                // sCode is read inside the using block, before the lookup dialog is disposed.
                if (m_SendCode.ShowDialog() == DialogResult.OK)
                {
                    txtClassCode.SelectedValue = m_SendCode.sCode;
                }
            }
        }
    }
}
