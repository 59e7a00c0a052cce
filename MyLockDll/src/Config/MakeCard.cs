namespace MyLockDll.Config
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    /// <summary>
    /// 智能门锁4.0的设置:端口、门锁类型与系统密码(8位)
    /// </summary>
    public class MakeCard : BaseDlg
    {
        private string iniSection;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtPort;
        private TextBox txtDoorType;
        private TextBox txtPassWord;

        public MakeCard(string iniSection)
        {
            this.InitializeComponent();
            this.iniSection = iniSection;
            this.ShowValue();
        }

        protected override void btnStart_Click(object sender, EventArgs e)
        {
            IniHelper helper = new IniHelper(LockBaseClass.configpath);
            helper.WriteValue(this.iniSection, "Port", ParamUtil.ToInt(this.txtPort.Text).ToString());
            helper.WriteValue(this.iniSection, "DoorType", ParamUtil.ToInt(this.txtDoorType.Text).ToString());
            helper.WriteValue(this.iniSection, "PassWord", this.txtPassWord.Text);
            MessageBox.Show("配置成功！", "提示", MessageBoxButtons.OK);
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtPort = new TextBox();
            this.txtDoorType = new TextBox();
            this.txtPassWord = new TextBox();
            base.SuspendLayout();
            this.btnCancel.Location = new Point(0xf9, 0x9c);
            this.btnStart.Location = new Point(0xa6, 0x9c);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x51, 0x12);
            this.label1.Name = "label1";
            this.label1.Text = "端口：";
            this.txtPort.Location = new Point(0x77, 13);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(100, 0x15);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x3b, 0x34);
            this.label2.Name = "label2";
            this.label2.Text = "门锁类型：";
            this.txtDoorType.Location = new Point(0x77, 0x2f);
            this.txtDoorType.Name = "txtDoorType";
            this.txtDoorType.Size = new Size(100, 0x15);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x3b, 0x56);
            this.label3.Name = "label3";
            this.label3.Text = "系统密码：";
            this.txtPassWord.Location = new Point(0x77, 0x51);
            this.txtPassWord.MaxLength = 8;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new Size(0xa5, 0x15);
            base.ClientSize = new Size(0x147, 0xc0);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtPort);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtDoorType);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtPassWord);
            base.Name = "MakeCard";
            this.Text = "智能门锁4.0配置";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ShowValue()
        {
            IniHelper helper = new IniHelper(LockBaseClass.configpath);
            this.txtPort.Text = helper.ReadValue(this.iniSection, "Port");
            this.txtDoorType.Text = helper.ReadValue(this.iniSection, "DoorType");
            this.txtPassWord.Text = helper.ReadValue(this.iniSection, "PassWord");
        }
    }
}
