/*
 * Edits one INI section of the lock configuration file. The constructor fills the form from that
 * section through ShowValue, and the start override writes the fields back to the same keys.
 * ReaderType is stored one-based while the combo index is zero-based, and AutoCreateCardNo is
 * stored as 1 or 0 from the check box.
 */
namespace MyLockDll.Config
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    public class BiDaMF1V57 : BaseDlg
    {
        private IContainer components = null;
        private ComboBox cmbReaderType;
        private string iniSection;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBox txtClientID;
        private CheckBox chkAuto;
        private TextBox txtHotelPwd;
        private TextBox txtPort;
        private TextBox txtSectorNo;
        private TextBox txtSerNum;

        public BiDaMF1V57(string iniSection)
        {
            this.InitializeComponent();
            // Must be set before ShowValue, which reads every key from this section.
            this.iniSection = iniSection;
            this.ShowValue();
        }

        protected override void btnStart_Click(object sender, EventArgs e)
        {
            IniHelper helper = new IniHelper(LockBaseClass.configpath);
            // Port, SectorNo and SerNum are written as the number ParamUtil.ToInt returns, not the
            // typed text; HotelPwd and ClientID are written as typed.
            int val = ParamUtil.ToInt(this.txtPort.Text);
            // Combo index 0 is saved as ReaderType 1; with nothing selected, -1 + 1 saves 0.
            int num4 = this.cmbReaderType.SelectedIndex + 1;
            string str = this.txtHotelPwd.Text;
            int num2 = ParamUtil.ToInt(this.txtSectorNo.Text);
            int num5 = ParamUtil.ToInt(this.chkAuto.Checked ? 1 : 0);
            int num3 = ParamUtil.ToInt(this.txtSerNum.Text);
            helper.WriteValue(this.iniSection, "Port", val.ToString());
            helper.WriteValue(this.iniSection, "ReaderType", num4.ToString());
            helper.WriteValue(this.iniSection, "HotelPwd", str.ToString());
            helper.WriteValue(this.iniSection, "SectorNo", num2.ToString());
            helper.WriteValue(this.iniSection, "AutoCreateCardNo", num5.ToString());
            helper.WriteValue(this.iniSection, "SerNum", num3.ToString());
            helper.WriteValue(this.iniSection, "ClientID", this.txtClientID.Text.ToString());
            MessageBox.Show("配置成功！", "提示", MessageBoxButtons.OK);
            // When the form is shown with ShowDialog, this closes it after the message box and
            // returns OK to the caller.
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after the base constructor's layout, so the button Locations set here replace the
        /// base ones. Each SetChildIndex(…, 0) moves its control to the front, so the last one
        /// called, label9, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSerNum = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.txtPort = new TextBox();
            this.label5 = new Label();
            this.chkAuto = new CheckBox();
            this.txtHotelPwd = new TextBox();
            this.label4 = new Label();
            this.txtSectorNo = new TextBox();
            this.label3 = new Label();
            this.cmbReaderType = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label8 = new Label();
            this.txtClientID = new TextBox();
            this.label9 = new Label();
            base.SuspendLayout();
            this.btnCancel.Location = new Point(0xf9, 0x107);
            this.btnStart.Location = new Point(0xa6, 0x107);
            this.txtSerNum.Location = new Point(0x77, 0x90);
            this.txtSerNum.Name = "txtSerNum";
            this.txtSerNum.Size = new Size(0xa5, 0x15);
            this.txtSerNum.TabIndex = 0x3d;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x2e, 0x93);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "宾客流水号：";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0xe1, 0x12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x23, 12);
            this.label6.TabIndex = 0x3b;
            this.label6.Text = "(0-4)";
            this.txtPort.Location = new Point(0x77, 13);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(100, 0x15);
            this.txtPort.TabIndex = 0x3a;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x51, 0x12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x29, 12);
            this.label5.TabIndex = 0x39;
            this.label5.Text = "端口：";
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new Point(0x77, 0xd1);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new Size(108, 0x10);
            this.chkAuto.TabIndex = 0x38;
            this.chkAuto.Text = "启用宾客流水号";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.txtHotelPwd.Location = new Point(0x77, 110);
            this.txtHotelPwd.Name = "txtHotelPwd";
            this.txtHotelPwd.Size = new Size(0xa5, 0x15);
            this.txtHotelPwd.TabIndex = 0x37;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0xe1, 0x53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x29, 12);
            this.label4.TabIndex = 0x36;
            this.label4.Text = "(0-15)";
            this.txtSectorNo.Location = new Point(0x77, 0x4f);
            this.txtSectorNo.Name = "txtSectorNo";
            this.txtSectorNo.Size = new Size(100, 0x15);
            this.txtSectorNo.TabIndex = 0x35;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(-1, 0x55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x7d, 12);
            this.label3.TabIndex = 0x34;
            this.label3.Text = "MF1S50卡使用扇区号：";
            this.cmbReaderType.FormattingEnabled = true;
            this.cmbReaderType.Items.AddRange(new object[] { "1：RW-21读卡器", "2：RW-33读卡器", "3：RW-26B读卡器", "4：RW-41读卡器", "5：RW-49A读卡器" });
            this.cmbReaderType.Location = new Point(0x77, 0x30);
            this.cmbReaderType.Name = "cmbReaderType";
            this.cmbReaderType.Size = new Size(0xa5, 20);
            this.cmbReaderType.TabIndex = 0x33;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x23, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x59, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "MF读卡器类型：";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x3b, 0x73);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x41, 12);
            this.label1.TabIndex = 0x31;
            this.label1.Text = "酒店密码：";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x38, 0xb8);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x41, 12);
            this.label8.TabIndex = 0x3e;
            this.label8.Text = "客户标识：";
            this.txtClientID.Location = new Point(0x77, 0xb3);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new Size(0xa5, 0x15);
            this.txtClientID.TabIndex = 0x3f;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(0x2e, 0xf1);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0xde, 12);
            this.label9.TabIndex = 0x40;
            this.label9.Text = "(注：门锁dll必须放在程序根目录下)";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x147, 0x127);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.txtClientID);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.txtSerNum);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.txtPort);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.chkAuto);
            base.Controls.Add(this.txtHotelPwd);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.txtSectorNo);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.cmbReaderType);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Name = "BiDaMF1V57";
            this.Text = "BiDaMF1V57配置";
            base.Controls.SetChildIndex(this.btnStart, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.cmbReaderType, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.txtSectorNo, 0);
            base.Controls.SetChildIndex(this.label4, 0);
            base.Controls.SetChildIndex(this.txtHotelPwd, 0);
            base.Controls.SetChildIndex(this.chkAuto, 0);
            base.Controls.SetChildIndex(this.label5, 0);
            base.Controls.SetChildIndex(this.txtPort, 0);
            base.Controls.SetChildIndex(this.label6, 0);
            base.Controls.SetChildIndex(this.label7, 0);
            base.Controls.SetChildIndex(this.txtSerNum, 0);
            base.Controls.SetChildIndex(this.label8, 0);
            base.Controls.SetChildIndex(this.txtClientID, 0);
            base.Controls.SetChildIndex(this.label9, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ShowValue()
        {
            IniHelper helper = new IniHelper(LockBaseClass.configpath);
            this.txtPort.Text = helper.ReadValue(this.iniSection, "Port");
            // A stored 1 selects the first reader and a stored 0 gives -1, which clears the
            // selection. A value outside 0 to 5 is outside the five items, and the setter throws
            // ArgumentOutOfRangeException.
            this.cmbReaderType.SelectedIndex = ParamUtil.ToInt(helper.ReadValue(this.iniSection, "ReaderType")) - 1;
            this.txtHotelPwd.Text = helper.ReadValue(this.iniSection, "HotelPwd");
            this.txtSectorNo.Text = helper.ReadValue(this.iniSection, "SectorNo");
            int num = ParamUtil.ToInt(helper.ReadValue(this.iniSection, "AutoCreateCardNo"));
            // Only exactly 1 checks the box; any other stored value clears it.
            if (num == 1)
            {
                this.chkAuto.Checked = true;
            }
            else
            {
                this.chkAuto.Checked = false;
            }
            this.txtSerNum.Text = helper.ReadValue(this.iniSection, "SerNum");
            this.txtClientID.Text = helper.ReadValue(this.iniSection, "ClientID");
        }
    }
}
