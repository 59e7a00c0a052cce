using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;

namespace SysSetupModule
{
    /// <summary>
    /// 营业点新增、修改
    /// </summary>
    public class bOutletEdit : BaseTools.UI.FormBase
    {
        private SysVar.TStat tstat;
        private bOutletSet frm;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox txtCode;
        private TextBox txtCName;
        private TextBox txtEName;
        private TextBox txtCategory;
        private TextBox txtConnectstr;
        private TextBox txtDatawindow;
        private TextBox txtFlag;
        private TextBox txtRemarks;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnCancel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="tstat">操作状态</param>
        /// <param name="frm">列表界面</param>
        public bOutletEdit(SysVar.TStat tstat, bOutletSet frm)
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
        public bOutletEdit(SysVar.TStat tstat, DataRow dr)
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
            this.txtCName.Text = dr["CName"].ToString();
            this.txtEName.Text = dr["EName"].ToString();
            this.txtCategory.Text = dr["Category"].ToString();
            this.txtConnectstr.Text = dr["Connectstr"].ToString();
            this.txtDatawindow.Text = dr["Datawindow"].ToString();
            this.txtFlag.Text = dr["Flag"].ToString();
            this.txtRemarks.Text = dr["Remarks"].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                MessageBox.Show("请输入营业点编码！", "提示", MessageBoxButtons.OK);
                this.txtCode.Focus();
                return;
            }
            if (String.IsNullOrEmpty(this.txtCName.Text.Trim()))
            {
                MessageBox.Show("请输入营业点名称！", "提示", MessageBoxButtons.OK);
                this.txtCName.Focus();
                return;
            }

            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
            bOutlet item = new bOutlet();
            item.HotelID = SysVar.HotelID;
            item.Code = this.txtCode.Text.Trim();
            item.CName = this.txtCName.Text.Trim();
            item.EName = this.txtEName.Text.Trim();
            item.Category = this.txtCategory.Text.Trim();
            item.Connectstr = this.txtConnectstr.Text.Trim();
            item.Datawindow = this.txtDatawindow.Text.Trim();
            item.Flag = this.txtFlag.Text.Trim();
            item.Remarks = this.txtRemarks.Text.Trim();

            if (tstat == SysVar.TStat.Add)
            {
                if (client.InsertbOutlet(FRTSysSoap.GetHeader(), item))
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
                if (client.UpdatebOutlet(FRTSysSoap.GetHeader(), item))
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
            this.label8 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtConnectstr = new System.Windows.Forms.TextBox();
            this.txtDatawindow = new System.Windows.Forms.TextBox();
            this.txtFlag = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "编码：";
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
            this.label2.Text = "中文名称：";
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(113, 54);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(200, 21);
            this.txtCName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "英文名称：";
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(113, 89);
            this.txtEName.Name = "txtEName";
            this.txtEName.Size = new System.Drawing.Size(200, 21);
            this.txtEName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "分类：";
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(113, 124);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(200, 21);
            this.txtCategory.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(47, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "连接参数：";
            // 
            // txtConnectstr
            // 
            this.txtConnectstr.Location = new System.Drawing.Point(113, 159);
            this.txtConnectstr.Name = "txtConnectstr";
            this.txtConnectstr.Size = new System.Drawing.Size(200, 21);
            this.txtConnectstr.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "帐单格式：";
            // 
            // txtDatawindow
            // 
            this.txtDatawindow.Location = new System.Drawing.Point(113, 194);
            this.txtDatawindow.Name = "txtDatawindow";
            this.txtDatawindow.Size = new System.Drawing.Size(200, 21);
            this.txtDatawindow.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 26;
            this.label7.Text = "标志：";
            // 
            // txtFlag
            // 
            this.txtFlag.Location = new System.Drawing.Point(113, 229);
            this.txtFlag.Name = "txtFlag";
            this.txtFlag.Size = new System.Drawing.Size(200, 21);
            this.txtFlag.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(71, 268);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "备注：";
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
            // bOutletEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtConnectstr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDatawindow);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtFlag);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bOutletEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "bOutletEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
