namespace TelModule.Config
{
    using BaseTools.UI;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using TelModule.TelClass;
    using Utils;

    /// <summary>
    /// TTS9000串口设置:[FRT]节的PortName、BaudRate
    /// </summary>
    public class TTS9000 : FormBase
    {
        private TextBox txtPortName;
        private ComboBox cmbBaudRate;

        public TTS9000()
        {
            this.Text = "电话计费设置";
            this.ClientSize = new Size(270, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.txtPortName = new TextBox { Name = "txtPortName", Location = new Point(90, 24), Size = new Size(150, 21) };
            this.cmbBaudRate = new ComboBox { Name = "cmbBaudRate", Location = new Point(90, 60), Size = new Size(150, 20) };
            this.cmbBaudRate.Items.AddRange(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.Controls.Add(new Label { Text = "串口:", AutoSize = true, Location = new Point(24, 27) });
            this.Controls.Add(this.txtPortName);
            this.Controls.Add(new Label { Text = "波特率:", AutoSize = true, Location = new Point(24, 63) });
            this.Controls.Add(this.cmbBaudRate);
            AddOkCancel(this.btnStart_Click);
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
    }
}
