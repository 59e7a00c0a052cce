namespace TelModule.Config
{
    using BaseTools.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using TelModule.TelClass;
    using Utils;

    /// <summary>
    /// TTS9000串口设置:[FRT]节的PortName、BaudRate
    /// </summary>
    public class TTS9000 : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtPortName;
        private ComboBox cmbBaudRate;
        private MyButton btnStart;
        private MyButton btnCancel;

        public TTS9000()
        {
            this.InitializeComponent();
            this.ShowValue();
        }

        private void ShowValue()
        {
            IniHelper helper = new IniHelper(TelBase.configpath);
            this.txtPortName.Text = helper.ReadValue("FRT", "PortName", "COM1");
            this.cmbBaudRate.Text = helper.ReadValue("FRT", "BaudRate", "19200");
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            IniHelper helper = new IniHelper(TelBase.configpath);
            helper.WriteValue("FRT", "PortName", this.txtPortName.Text.Trim());
            helper.WriteValue("FRT", "BaudRate", ParamUtil.ToInt(this.cmbBaudRate.Text).ToString());
            MessageBox.Show("配置成功！", "提示", MessageBoxButtons.OK);
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtPortName = new TextBox();
            this.cmbBaudRate = new ComboBox();
            this.btnStart = new MyButton();
            this.btnCancel = new MyButton();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 27);
            this.label1.Name = "label1";
            this.label1.Text = "串口:";
            this.txtPortName.Location = new Point(90, 24);
            this.txtPortName.Name = "txtPortName";
            this.txtPortName.Size = new Size(150, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 63);
            this.label2.Name = "label2";
            this.label2.Text = "波特率:";
            this.cmbBaudRate.Items.AddRange(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.cmbBaudRate.Location = new Point(90, 60);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new Size(150, 20);
            this.btnStart.Location = new Point(90, 105);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(75, 28);
            this.btnStart.Text = "确定(&O)";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnCancel.Location = new Point(173, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(270, 150);
            base.Controls.AddRange(new Control[] { this.label1, this.txtPortName, this.label2, this.cmbBaudRate, this.btnStart, this.btnCancel });
            base.AcceptButton = this.btnStart;
            base.CancelButton = this.btnCancel;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TTS9000";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "电话计费设置";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
