using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;
using Utils;

namespace SysSetupModule
{
    /// <summary>
    /// 汇率新增、修改
    /// </summary>
    public class bExchangeEdit : BaseTools.UI.FormBase
    {
        private SysVar.TStat tstat;
        private bExchangeSet frm;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtCode;
        private TextBox txtSign;
        private TextBox txtCName;
        private TextBox txtEName;
        private BaseTools.Controls.NumberTextBox txtExchange;
        private CheckBox chkValidFlag;
        private BaseTools.Controls.NumberTextBox txtSeqID;
        private TextBox txtRemarks;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnCancel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="tstat">操作状态</param>
        /// <param name="frm">列表界面</param>
        public bExchangeEdit(SysVar.TStat tstat, bExchangeSet frm)
        {
            this.tstat = tstat;
            InitializeComponent();
            this.frm = frm;
            this.Text = "新增";
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tstat">操作状态</param>
        /// <param name="dr">要修改的数据行</param>
        public bExchangeEdit(SysVar.TStat tstat, DataRow dr)
        {
            this.tstat = tstat;
            InitializeComponent();
            this.Text = "修改";
            this.txtCode.ReadOnly = true;
            ShowValues(dr);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowValues(DataRow dr)
        {
            this.txtCode.Text = dr["Code"].ToString();
            this.txtSign.Text = dr["Sign"].ToString();
            this.txtCName.Text = dr["CName"].ToString();
            this.txtEName.Text = dr["EName"].ToString();
            this.txtExchange.Text = dr["Exchange"].ToString();
            this.chkValidFlag.Checked = ParamUtil.ToBool(dr["ValidFlag"]);
            this.txtSeqID.Text = dr["SeqID"].ToString();
            this.txtRemarks.Text = dr["Remarks"].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                MessageBox.Show("请输入货币代码！", "提示", MessageBoxButtons.OK);
                this.txtCode.Focus();
                return;
            }
            if (String.IsNullOrEmpty(this.txtCName.Text.Trim()))
            {
                MessageBox.Show("请输入货币名称！", "提示", MessageBoxButtons.OK);
                this.txtCName.Focus();
                return;
            }

            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
            bExchange item = new bExchange();
            item.HotelID = SysVar.HotelID;
            item.Code = this.txtCode.Text.Trim();
            item.Sign = this.txtSign.Text.Trim();
            item.CName = this.txtCName.Text.Trim();
            item.EName = this.txtEName.Text.Trim();
            item.Exchange = ParamUtil.ToDecimal(this.txtExchange.Text.Trim());
            item.ValidFlag = this.chkValidFlag.Checked ? 1 : 0;
            item.SeqID = ParamUtil.ToInt(this.txtSeqID.Text.Trim());
            item.Remarks = this.txtRemarks.Text.Trim();

            if (tstat == SysVar.TStat.Add)
            {
                if (client.InsertbExchange(FRTSysSoap.GetHeader(), item))
                {
                    MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK);
                    this.DialogResult = DialogResult.OK;
                    frm.ShowGrid("");
                    ClearVaule.ClValue(this);
                }
                else
                {
                    MessageBox.Show("新增失败！", "提示", MessageBoxButtons.OK);
                }
            }
            else if (tstat == SysVar.TStat.Edit)
            {
                if (client.UpdatebExchange(FRTSysSoap.GetHeader(), item))
                {
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtSign = new System.Windows.Forms.TextBox();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.txtExchange = new BaseTools.Controls.NumberTextBox();
            this.chkValidFlag = new System.Windows.Forms.CheckBox();
            this.txtSeqID = new BaseTools.Controls.NumberTextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "代码：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(113, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 21);
            this.txtCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "货币符号：";
            // 
            // txtSign
            // 
            this.txtSign.Location = new System.Drawing.Point(113, 54);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(200, 21);
            this.txtSign.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "中文名称：";
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(113, 89);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(200, 21);
            this.txtCName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "英文名称：";
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(113, 124);
            this.txtEName.Name = "txtEName";
            this.txtEName.Size = new System.Drawing.Size(200, 21);
            this.txtEName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(71, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "汇率：";
            // 
            // txtExchange
            // 
            this.txtExchange.Location = new System.Drawing.Point(113, 159);
            this.txtExchange.Name = "txtExchange";
            this.txtExchange.point_cout = 4;
            this.txtExchange.Size = new System.Drawing.Size(200, 21);
            this.txtExchange.TabIndex = 4;
            // 
            // chkValidFlag
            // 
            this.chkValidFlag.AutoSize = true;
            this.chkValidFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkValidFlag.Checked = true;
            this.chkValidFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidFlag.Location = new System.Drawing.Point(48, 196);
            this.chkValidFlag.Name = "chkValidFlag";
            this.chkValidFlag.Size = new System.Drawing.Size(79, 16);
            this.chkValidFlag.TabIndex = 5;
            this.chkValidFlag.Text = "有效标志：";
            this.chkValidFlag.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(71, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "排序：";
            // 
            // txtSeqID
            // 
            this.txtSeqID.Location = new System.Drawing.Point(113, 229);
            this.txtSeqID.Name = "txtSeqID";
            this.txtSeqID.point_cout = 0;
            this.txtSeqID.Size = new System.Drawing.Size(200, 21);
            this.txtSeqID.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 27;
            this.label7.Text = "备注：";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(113, 264);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 21);
            this.txtRemarks.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefFontColor = System.Drawing.Color.Black;
            this.btnOK.Icon = null;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(157, 305);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnCancel.DefDownColor = System.Drawing.Color.Blue;
            this.btnCancel.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.DefFontColor = System.Drawing.Color.Black;
            this.btnCancel.Icon = null;
            this.btnCancel.KeyValue = System.Windows.Forms.Keys.None;
            this.btnCancel.Location = new System.Drawing.Point(238, 305);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bExchangeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSign);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtExchange);
            this.Controls.Add(this.chkValidFlag);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSeqID);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bExchangeEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "bExchangeEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
