using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;

namespace SysSetupModule
{
    /// <summary>
    /// 消费类型新增、修改
    /// </summary>
    public class ConsumeTypeEdit : BaseTools.UI.FormBase
    {
        private SysVar.TStat tstat;
        private ConsumeTypeSet frm;

        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtCONSTYPE;
        private TextBox txtCName;
        private TextBox txtEName;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnCancel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="tstat">操作状态</param>
        /// <param name="frm">列表界面</param>
        public ConsumeTypeEdit(SysVar.TStat tstat, ConsumeTypeSet frm)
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
        public ConsumeTypeEdit(SysVar.TStat tstat, DataRow dr)
        {
            this.tstat = tstat;
            InitializeComponent();
            this.Text = "修改";
            this.txtCONSTYPE.ReadOnly = true;
            ShowValues(dr);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowValues(DataRow dr)
        {
            this.txtCONSTYPE.Text = dr["CONSTYPE"].ToString();
            this.txtCName.Text = dr["CName"].ToString();
            this.txtEName.Text = dr["EName"].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtCONSTYPE.Text.Trim()))
            {
                MessageBox.Show("请输入消费类型编码！", "提示", MessageBoxButtons.OK);
                this.txtCONSTYPE.Focus();
                return;
            }
            if (String.IsNullOrEmpty(this.txtCName.Text.Trim()))
            {
                MessageBox.Show("请输入消费类型名称！", "提示", MessageBoxButtons.OK);
                this.txtCName.Focus();
                return;
            }

            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
            bConsumeType item = new bConsumeType();
            item.HotelID = SysVar.HotelID;
            item.CONSTYPE = this.txtCONSTYPE.Text.Trim();
            item.CName = this.txtCName.Text.Trim();
            item.EName = this.txtEName.Text.Trim();

            if (tstat == SysVar.TStat.Add)
            {
                if (client.InsertbConsumeType(FRTSysSoap.GetHeader(), item))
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
                if (client.UpdatebConsumeType(FRTSysSoap.GetHeader(), item))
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
            this.txtCONSTYPE = new System.Windows.Forms.TextBox();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "消费类型编码：";
            // 
            // txtCONSTYPE
            // 
            this.txtCONSTYPE.Location = new System.Drawing.Point(113, 19);
            this.txtCONSTYPE.Name = "txtCONSTYPE";
            this.txtCONSTYPE.Size = new System.Drawing.Size(200, 21);
            this.txtCONSTYPE.TabIndex = 0;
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
            // btnOK
            // 
            this.btnOK.DefBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(228)))));
            this.btnOK.DefDownColor = System.Drawing.Color.Blue;
            this.btnOK.DefEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.DefFontColor = System.Drawing.Color.Black;
            this.btnOK.Icon = null;
            this.btnOK.KeyValue = System.Windows.Forms.Keys.None;
            this.btnOK.Location = new System.Drawing.Point(157, 130);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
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
            this.btnCancel.Location = new System.Drawing.Point(238, 130);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ConsumeTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCONSTYPE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumeTypeEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConsumeTypeEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
