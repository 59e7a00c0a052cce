/*
 * Dialog that adds or edits one building record and saves it through the FRT SOAP service. The
 * DataRow constructor fills the text boxes for editing, while the other constructor keeps the
 * BuildingSet list so a successful insert can refresh it. btnSave_Click reads the controls into a
 * bBuilding and stamps the hotel ID. It then checks that the number and Chinese name are present
 * and calls insert or update according to tstat.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SysLib;
using ModelEx;

namespace SysSetupModule
{
    /// <summary>
    /// 楼栋新增、修改
    /// </summary>
    public class BuildingEdit : BaseTools.UI.FormBase
    {
        /// <summary>
        /// Set by the constructor and never changed afterwards; btnSave_Click compares it with Add
        /// and Edit, and any other value saves nothing.
        /// </summary>
        private SysLib.SysVar.TStat tstat;
        /// <summary>
        /// Only the BuildingSet constructor assigns this, and it is used only after a successful
        /// insert.
        /// </summary>
        private BuildingSet frm;

        private Label label4;
        private BaseTools.Controls.MyButton btnCancel;
        private BaseTools.Controls.MyButton btnOK;
        private TextBox txtEName;
        private Label label3;
        private TextBox txtCName;
        private Label label2;
        private TextBox txtBuilding;
        private TextBox txtRemarks;
        private Label label1;

        private System.ComponentModel.IContainer components = null;

        public BuildingEdit()
        {
            InitializeComponent();
        }

        /// <param name="tstat">操作状态:1-新增，2-修改</param>
        /// <param name="frm">绑定界面</param>
        public BuildingEdit(SysVar.TStat tstat, BuildingSet frm)
        {
            this.tstat = tstat;
            InitializeComponent();
            this.frm = frm;

            this.Text = "新增";
        }

        /// <param name="tstat">操作状态:1-新增，2-修改</param>
        /// <param name="dr">要修改的数据行</param>
        public BuildingEdit(SysVar.TStat tstat, DataRow dr)
        {
            this.tstat = tstat;
            InitializeComponent();
            this.Text = "修改";
            // Editing keeps the building number exactly as loaded from the row, so the record sent
            // back carries the same BuildingID.
            this.txtBuilding.ReadOnly = true;
            ShowValues(dr);
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowValues(DataRow dr)
        {
            // The text boxes carry the Tags BuildingID, CName, EName and Remarks, which match the
            // record field names that btnSave_Click checks.
            ModelEx.ModelEx.SetControlValue(this.Controls, dr, true);
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FRTClient.FRTSys.FRTSysSoapClient ws = FRTClient.FRT.FRTSysSoap.GetSoap(SysVar.FRTIP);
            FRTClient.FRTSys.bBuilding tbBuilding = new FRTClient.FRTSys.bBuilding();
            ModelEx.ModelEx.GetControlValue(this.Controls, tbBuilding, true);
            // Assigned after the controls are read, so the record always carries the session's
            // hotel ID whatever the form held.
            tbBuilding.HotelID = SysVar.HotelID;

            // Validation runs in field order and stops at the first gap, moving focus to that text
            // box so nothing is sent to the service.
            if (String.IsNullOrEmpty(tbBuilding.BuildingID.ToString()))
            {
                MessageBox.Show("请输入楼栋编号！", "提示", MessageBoxButtons.OK);
                this.txtBuilding.Focus();
                return;
            }
            if (String.IsNullOrEmpty(tbBuilding.CName.ToString()))
            {
                MessageBox.Show("请输入楼栋名称！", "提示", MessageBoxButtons.OK);
                this.txtCName.Focus();
                return;
            }
            if (tstat == SysVar.TStat.Add)
            {
                if (ws.InsertbBuilding(FRTClient.FRT.FRTSysSoap.GetHeader(), tbBuilding))
                {
                    MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK);
                    // Setting DialogResult ends a modal dialog once this handler returns; before
                    // that, the parent list is reloaded with an empty condition and the inputs are
                    // cleared.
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
                if (ws.UpdatebBuilding(FRTClient.FRT.FRTSysSoap.GetHeader(), tbBuilding))
                {
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK);
                    // No list refresh happens here, since the edit constructor sets no frm.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("修改失败！", "提示", MessageBoxButtons.OK);
                }
            }
        }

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
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new BaseTools.Controls.MyButton();
            this.btnOK = new BaseTools.Controls.MyButton();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBuilding = new System.Windows.Forms.TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 50;
            this.label4.Text = "建筑编号：";
            // 
            // btnCancel
            // 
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
            this.btnCancel.Location = new System.Drawing.Point(226, 157);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 49;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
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
            this.btnOK.Location = new System.Drawing.Point(145, 157);
            this.btnOK.Menu_Show = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.ShowDown = false;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 48;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(98, 88);
            this.txtEName.Name = "txtEName";
            this.txtEName.Size = new System.Drawing.Size(200, 21);
            this.txtEName.TabIndex = 47;
            this.txtEName.Tag = "EName";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "英文名称：";
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(97, 53);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(201, 21);
            this.txtCName.TabIndex = 46;
            this.txtCName.Tag = "CName";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 43;
            this.label2.Text = "中文名称：";
            // 
            // txtBuilding
            // 
            this.txtBuilding.Location = new System.Drawing.Point(98, 18);
            this.txtBuilding.Name = "txtBuilding";
            this.txtBuilding.Size = new System.Drawing.Size(200, 21);
            this.txtBuilding.TabIndex = 44;
            this.txtBuilding.Tag = "BuildingID";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(98, 123);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 21);
            this.txtRemarks.TabIndex = 52;
            this.txtRemarks.Tag = "Remarks";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "备注：";
            // 
            // BuildingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 193);
            this.Controls.Add(this.txtCName);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtEName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBuilding);
            this.Name = "BuildingEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BuildingEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
