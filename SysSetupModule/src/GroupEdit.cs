using System;
using System.Data;
using System.Windows.Forms;
using FRTClient.FRT;
using FRTClient.FRTSys;
using SysLib;

namespace SysSetupModule
{
    /// <summary>
    /// 工作岗位新增、修改
    /// </summary>
    public class GroupEdit : BaseTools.UI.FormBase
    {
        private SysVar.TStat tstat;
        private GroupSet frm;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtGroupID;
        private TextBox txtGroupName;
        private TextBox txtGroupParentID;
        private TextBox txtEName;
        private TextBox txtRemarks;
        private BaseTools.Controls.MyButton btnOK;
        private BaseTools.Controls.MyButton btnCancel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="tstat">操作状态</param>
        /// <param name="frm">列表界面</param>
        public GroupEdit(SysVar.TStat tstat, GroupSet frm)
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
        public GroupEdit(SysVar.TStat tstat, DataRow dr)
        {
            this.tstat = tstat;
            InitializeComponent();
            this.Text = "修改";
            this.txtGroupID.ReadOnly = true;
            ShowValues(dr);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowValues(DataRow dr)
        {
            this.txtGroupID.Text = dr["GroupID"].ToString();
            this.txtGroupName.Text = dr["GroupName"].ToString();
            this.txtGroupParentID.Text = dr["GroupParentID"].ToString();
            this.txtEName.Text = dr["EName"].ToString();
            this.txtRemarks.Text = dr["Remarks"].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtGroupID.Text.Trim()))
            {
                MessageBox.Show("请输入岗位ID！", "提示", MessageBoxButtons.OK);
                this.txtGroupID.Focus();
                return;
            }
            if (String.IsNullOrEmpty(this.txtGroupName.Text.Trim()))
            {
                MessageBox.Show("请输入岗位名称！", "提示", MessageBoxButtons.OK);
                this.txtGroupName.Focus();
                return;
            }

            FRTSysSoapClient client = FRTSysSoap.GetSoap(SysVar.FRTIP);
            uGroup item = new uGroup();
            item.HotelID = SysVar.HotelID;
            item.GroupID = this.txtGroupID.Text.Trim();
            item.GroupName = this.txtGroupName.Text.Trim();
            item.GroupParentID = this.txtGroupParentID.Text.Trim();
            item.EName = this.txtEName.Text.Trim();
            item.Remarks = this.txtRemarks.Text.Trim();

            if (tstat == SysVar.TStat.Add)
            {
                if (client.InsertuGroup(FRTSysSoap.GetHeader(), item))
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
                if (client.UpdateuGroup(FRTSysSoap.GetHeader(), item))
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
            this.txtGroupID = new System.Windows.Forms.TextBox();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.txtGroupParentID = new System.Windows.Forms.TextBox();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "岗位ID：";
            // 
            // txtGroupID
            // 
            this.txtGroupID.Location = new System.Drawing.Point(113, 19);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.Size = new System.Drawing.Size(200, 21);
            this.txtGroupID.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "岗位名称：";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(113, 54);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(200, 21);
            this.txtGroupName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "上级岗位：";
            // 
            // txtGroupParentID
            // 
            this.txtGroupParentID.Location = new System.Drawing.Point(113, 89);
            this.txtGroupParentID.Name = "txtGroupParentID";
            this.txtGroupParentID.Size = new System.Drawing.Size(200, 21);
            this.txtGroupParentID.TabIndex = 2;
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
            this.label5.Text = "备注：";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(113, 159);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 21);
            this.txtRemarks.TabIndex = 4;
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
            this.btnOK.Location = new System.Drawing.Point(157, 200);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 5;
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
            this.btnCancel.Location = new System.Drawing.Point(238, 200);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGroupID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtGroupParentID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GroupEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
