/*
 * Shows one points account as a read-only dialog. The constructor builds the controls, then asks
 * the account web service for the row whose PAID matches the given id and copies its columns into
 * disabled text boxes. If the service returns no row, every box stays empty and the form still
 * opens. The only action is the cancel button, which closes the form. No value is written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;

using SysLib;
using FRTClient;
using FRTClient.Web;
using BaseTools;
using BaseTools.Controls;

namespace LANNEVEL.PAcc
{
	/// <summary>
	/// frmLookPAcc 查看会员积分信息
	/// </summary>
	public class frmLookPAcc : Form
	{
        /// <summary>
        /// Every text box is set Enabled = false in InitializeComponent, so these fields only
        /// display values. Each one sits beside the label before it in this list.
        /// </summary>
        private TextBox txtPARemarks;
        private Label label25;
        private TextBox txtPAState;
        private Label label19;
        private TextBox txtPAETPoint;
        private Label label20;
        private TextBox txtPAPay;
        private Label label21;
        private TextBox txtPAETCharge;
        private Label label22;
        private TextBox txtPAPointLeft;
        private Label label23;
        private TextBox txtGroupID;
        private Label label24;
        private TextBox txtPATTLPoint;
        private Label label13;
        private TextBox txtPAFBPoint;
        private Label label14;
        private TextBox txtPATTLCharge;
        private Label label15;
        private TextBox txtPAFBCharge;
        private Label label16;
        private TextBox txtPAPointUsed;
        private Label label17;
        private TextBox txtCardCode;
        private Label label18;
        private TextBox txtPAOTPoint;
        private Label label11;
        private TextBox txtPARMPoint;
        private Label label12;
        private TextBox txtPAOTCharge;
        private Label label9;
        private TextBox txtPARMCharge;
        private Label label10;
        private TextBox txtPAPointOutdated;
        private Label label8;
        private TextBox txtProfileName;
        private Label label5;
        private MyButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run before SetPAccColunm, because the text boxes are still null
        /// until it creates them.
        /// </summary>
        public frmLookPAcc(int PAID)
		{
            InitializeComponent();
            SetPAccColunm(PAID);
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing loses nothing, since nothing on the form can be edited.
            Close();
        }
        #region 查看会员积分
        private void SetPAccColunm(int PAID)
        {
            // A new client is taken from WSPAccSoap for the address held in SysVar.MPSIP each time
            // the form is built.
            FRTClient.WebPAcc.WebPAccSoapClient soapClient = WSPAccSoap.GetSoap(SysVar.MPSIP);
            // The filter is sent as where-clause text made from the id, so PAID 42 becomes " where
            // PAID = 42". The header is obtained again for this call.
            DataTable dtPAcc = soapClient.GetmPAss(WSPAccSoap.GetHeader(), " where PAID = " + PAID);
            // With zero rows the method returns quietly and leaves all fields blank.
            if (dtPAcc.Rows.Count > 0)
            {
                // Only the first row is shown; any further matching rows are ignored.
                DataRow dr = dtPAcc.Rows[0];

                txtProfileName.Text = dr["ProfileName"].ToString();
                txtPAPointOutdated.Text = dr["PAPointOutdated"].ToString();
                txtPARMCharge.Text = dr["PARMCharge"].ToString();
                txtPAOTCharge.Text = dr["PAOTCharge"].ToString();
                txtPARMPoint.Text = dr["PARMPoint"].ToString();
                txtPAOTPoint.Text = dr["PAOTPoint"].ToString();
                txtCardCode.Text = dr["CardCode"].ToString();
                txtPAPointUsed.Text = dr["PAPointUsed"].ToString();
                txtPAFBCharge.Text = dr["PAFBCharge"].ToString();
                txtPATTLCharge.Text = dr["PATTLCharge"].ToString();
                txtPAFBPoint.Text = dr["PAFBPoint"].ToString();
                txtPATTLPoint.Text = dr["PATTLPoint"].ToString();
                // The group box is filled from the ProfileGroupNo column, and the state box below
                // is filled from PAStates. A DBNull value shows as an empty string.
                txtGroupID.Text = dr["ProfileGroupNo"].ToString();
                txtPAPointLeft.Text = dr["PAPointLeft"].ToString();
                txtPAETCharge.Text = dr["PAETCharge"].ToString();
                txtPAPay.Text = dr["PAPay"].ToString();
                txtPAETPoint.Text = dr["PAETPoint"].ToString();
                txtPAState.Text = dr["PAStates"].ToString();
                txtPARemarks.Text = dr["PARemarks"].ToString();
            }
        }
        #endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer container. The finalizer path reaches
			// only the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtPARemarks = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPAState = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPAETPoint = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPAPay = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPAETCharge = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPAPointLeft = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtGroupID = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPATTLPoint = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPAFBPoint = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPATTLCharge = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPAFBCharge = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPAPointUsed = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCardCode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPAOTPoint = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPARMPoint = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPAOTCharge = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPARMCharge = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPAPointOutdated = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.SuspendLayout();
            // 
            // txtPARemarks
            // 
            this.txtPARemarks.Enabled = false;
            this.txtPARemarks.Location = new System.Drawing.Point(91, 209);
            this.txtPARemarks.Multiline = true;
            this.txtPARemarks.Name = "txtPARemarks";
            this.txtPARemarks.Size = new System.Drawing.Size(535, 73);
            this.txtPARemarks.TabIndex = 113;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(41, 213);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 112;
            this.label25.Text = " 备注：";
            // 
            // txtPAState
            // 
            this.txtPAState.Enabled = false;
            this.txtPAState.Location = new System.Drawing.Point(526, 176);
            this.txtPAState.Name = "txtPAState";
            this.txtPAState.Size = new System.Drawing.Size(100, 21);
            this.txtPAState.TabIndex = 111;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(458, 180);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 110;
            this.label19.Text = "帐户状态：";
            // 
            // txtPAETPoint
            // 
            this.txtPAETPoint.Enabled = false;
            this.txtPAETPoint.Location = new System.Drawing.Point(526, 145);
            this.txtPAETPoint.Name = "txtPAETPoint";
            this.txtPAETPoint.Size = new System.Drawing.Size(100, 21);
            this.txtPAETPoint.TabIndex = 109;
            this.txtPAETPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(458, 149);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 108;
            this.label20.Text = "娱乐积分：";
            // 
            // txtPAPay
            // 
            this.txtPAPay.Enabled = false;
            this.txtPAPay.Location = new System.Drawing.Point(526, 113);
            this.txtPAPay.Name = "txtPAPay";
            this.txtPAPay.Size = new System.Drawing.Size(100, 21);
            this.txtPAPay.TabIndex = 107;
            this.txtPAPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(458, 117);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 106;
            this.label21.Text = "累计结算：";
            // 
            // txtPAETCharge
            // 
            this.txtPAETCharge.Enabled = false;
            this.txtPAETCharge.Location = new System.Drawing.Point(526, 82);
            this.txtPAETCharge.Name = "txtPAETCharge";
            this.txtPAETCharge.Size = new System.Drawing.Size(100, 21);
            this.txtPAETCharge.TabIndex = 105;
            this.txtPAETCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(458, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 104;
            this.label22.Text = "娱乐消费：";
            // 
            // txtPAPointLeft
            // 
            this.txtPAPointLeft.Enabled = false;
            this.txtPAPointLeft.Location = new System.Drawing.Point(526, 50);
            this.txtPAPointLeft.Name = "txtPAPointLeft";
            this.txtPAPointLeft.Size = new System.Drawing.Size(100, 21);
            this.txtPAPointLeft.TabIndex = 103;
            this.txtPAPointLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(458, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 102;
            this.label23.Text = "积分余额：";
            // 
            // txtGroupID
            // 
            this.txtGroupID.Enabled = false;
            this.txtGroupID.Location = new System.Drawing.Point(526, 19);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.Size = new System.Drawing.Size(100, 21);
            this.txtGroupID.TabIndex = 101;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(470, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 100;
            this.label24.Text = "团体号：";
            // 
            // txtPATTLPoint
            // 
            this.txtPATTLPoint.Enabled = false;
            this.txtPATTLPoint.Location = new System.Drawing.Point(308, 176);
            this.txtPATTLPoint.Name = "txtPATTLPoint";
            this.txtPATTLPoint.Size = new System.Drawing.Size(100, 21);
            this.txtPATTLPoint.TabIndex = 99;
            this.txtPATTLPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(240, 180);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 98;
            this.label13.Text = "累计积分：";
            // 
            // txtPAFBPoint
            // 
            this.txtPAFBPoint.Enabled = false;
            this.txtPAFBPoint.Location = new System.Drawing.Point(308, 145);
            this.txtPAFBPoint.Name = "txtPAFBPoint";
            this.txtPAFBPoint.Size = new System.Drawing.Size(100, 21);
            this.txtPAFBPoint.TabIndex = 97;
            this.txtPAFBPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(240, 149);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 96;
            this.label14.Text = "餐饮积分：";
            // 
            // txtPATTLCharge
            // 
            this.txtPATTLCharge.Enabled = false;
            this.txtPATTLCharge.Location = new System.Drawing.Point(308, 113);
            this.txtPATTLCharge.Name = "txtPATTLCharge";
            this.txtPATTLCharge.Size = new System.Drawing.Size(100, 21);
            this.txtPATTLCharge.TabIndex = 95;
            this.txtPATTLCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(240, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 94;
            this.label15.Text = "累计消费：";
            // 
            // txtPAFBCharge
            // 
            this.txtPAFBCharge.Enabled = false;
            this.txtPAFBCharge.Location = new System.Drawing.Point(308, 82);
            this.txtPAFBCharge.Name = "txtPAFBCharge";
            this.txtPAFBCharge.Size = new System.Drawing.Size(100, 21);
            this.txtPAFBCharge.TabIndex = 93;
            this.txtPAFBCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(240, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 92;
            this.label16.Text = "餐饮消费：";
            // 
            // txtPAPointUsed
            // 
            this.txtPAPointUsed.Enabled = false;
            this.txtPAPointUsed.Location = new System.Drawing.Point(308, 50);
            this.txtPAPointUsed.Name = "txtPAPointUsed";
            this.txtPAPointUsed.Size = new System.Drawing.Size(100, 21);
            this.txtPAPointUsed.TabIndex = 91;
            this.txtPAPointUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(240, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 90;
            this.label17.Text = "已兑积分：";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Enabled = false;
            this.txtCardCode.Location = new System.Drawing.Point(308, 19);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Size = new System.Drawing.Size(100, 21);
            this.txtCardCode.TabIndex = 89;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(252, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 88;
            this.label18.Text = "卡编号：";
            // 
            // txtPAOTPoint
            // 
            this.txtPAOTPoint.Enabled = false;
            this.txtPAOTPoint.Location = new System.Drawing.Point(91, 176);
            this.txtPAOTPoint.Name = "txtPAOTPoint";
            this.txtPAOTPoint.Size = new System.Drawing.Size(100, 21);
            this.txtPAOTPoint.TabIndex = 87;
            this.txtPAOTPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 86;
            this.label11.Text = "其他积分：";
            // 
            // txtPARMPoint
            // 
            this.txtPARMPoint.Enabled = false;
            this.txtPARMPoint.Location = new System.Drawing.Point(91, 145);
            this.txtPARMPoint.Name = "txtPARMPoint";
            this.txtPARMPoint.Size = new System.Drawing.Size(100, 21);
            this.txtPARMPoint.TabIndex = 85;
            this.txtPARMPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 84;
            this.label12.Text = "客房积分：";
            // 
            // txtPAOTCharge
            // 
            this.txtPAOTCharge.Enabled = false;
            this.txtPAOTCharge.Location = new System.Drawing.Point(91, 113);
            this.txtPAOTCharge.Name = "txtPAOTCharge";
            this.txtPAOTCharge.Size = new System.Drawing.Size(100, 21);
            this.txtPAOTCharge.TabIndex = 83;
            this.txtPAOTCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 82;
            this.label9.Text = "其他消费：";
            // 
            // txtPARMCharge
            // 
            this.txtPARMCharge.Enabled = false;
            this.txtPARMCharge.Location = new System.Drawing.Point(91, 82);
            this.txtPARMCharge.Name = "txtPARMCharge";
            this.txtPARMCharge.Size = new System.Drawing.Size(100, 21);
            this.txtPARMCharge.TabIndex = 81;
            this.txtPARMCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 80;
            this.label10.Text = "客房消费：";
            // 
            // txtPAPointOutdated
            // 
            this.txtPAPointOutdated.Enabled = false;
            this.txtPAPointOutdated.Location = new System.Drawing.Point(91, 50);
            this.txtPAPointOutdated.Name = "txtPAPointOutdated";
            this.txtPAPointOutdated.Size = new System.Drawing.Size(100, 21);
            this.txtPAPointOutdated.TabIndex = 79;
            this.txtPAPointOutdated.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 78;
            this.label8.Text = "过期积分：";
            // 
            // txtProfileName
            // 
            this.txtProfileName.Enabled = false;
            this.txtProfileName.Location = new System.Drawing.Point(91, 19);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(100, 21);
            this.txtProfileName.TabIndex = 77;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 76;
            this.label5.Text = "会员姓名：";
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
            this.btnCancel.Location = new System.Drawing.Point(536, 301);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 114;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmLookPAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 348);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtPARemarks);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtPAState);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtPAETPoint);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtPAPay);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtPAETCharge);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtPAPointLeft);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtGroupID);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtPATTLPoint);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtPAFBPoint);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtPATTLCharge);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtPAFBCharge);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtPAPointUsed);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCardCode);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtPAOTPoint);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPARMPoint);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPAOTCharge);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPARMCharge);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPAPointOutdated);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtProfileName);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLookPAcc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看积分帐户";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
