namespace MyLockDll.Config
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    /// <summary>
    /// 固丽KAMAVA T307的设置:串口名与注册码
    /// </summary>
    public class KAMAVALock : BaseDlg
    {
        private string iniSection;
        private Label label1;
        private Label label2;
        private TextBox txtPort;
        private TextBox txtRegCode;

        public KAMAVALock(string iniSection)
        {
            this.InitializeComponent();
            this.iniSection = iniSection;
            this.ShowValue();
        }

        protected override void btnStart_Click(object sender, EventArgs e)
        {
            IniHelper helper = new IniHelper(LockBaseClass.configpath);
            helper.WriteValue(this.iniSection, "Port", this.txtPort.Text);
            helper.WriteValue(this.iniSection, "RegCode", this.txtRegCode.Text);
            MessageBox.Show("配置成功！", "提示", MessageBoxButtons.OK);
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtPort = new TextBox();
            this.txtRegCode = new TextBox();
            base.SuspendLayout();
            this.btnCancel.Location = new Point(0xf9, 0x7a);
            this.btnStart.Location = new Point(0xa6, 0x7a);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x51, 0x12);
            this.label1.Name = "label1";
            this.label1.Text = "串口：";
            this.txtPort.Location = new Point(0x77, 13);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(100, 0x15);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x45, 0x34);
            this.label2.Name = "label2";
            this.label2.Text = "注册码：";
            this.txtRegCode.Location = new Point(0x77, 0x2f);
            this.txtRegCode.Name = "txtRegCode";
            this.txtRegCode.Size = new Size(0xa5, 0x15);
            base.ClientSize = new Size(0x147, 0x9e);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtPort);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtRegCode);
            base.Name = "KAMAVALock";
            this.Text = "KAMAVALock配置";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ShowValue()
        {
            IniHelper helper = new IniHelper(LockBaseClass.configpath);
            this.txtPort.Text = helper.ReadValue(this.iniSection, "Port");
            this.txtRegCode.Text = helper.ReadValue(this.iniSection, "RegCode");
        }
    }
}
