using System;
using System.Drawing;
using System.Windows.Forms;
using TelModule.TelClass;

namespace Hotel
{
    /// <summary>
    /// 电话计费:开始/停止采集交换机话单,显示收到的每条话单,打开串口设置
    /// </summary>
    public class TelCollector : Form
    {
        private TTS9000 tel;
        private ListBox lstRecords = new ListBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };

        public TelCollector()
        {
            this.Text = "电话计费";
            this.Size = new Size(640, 360);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            bar.Controls.Add(NewButton("开始", Start));
            bar.Controls.Add(NewButton("停止", Stop));
            // When nothing is collecting, a new TTS9000 is created just to show the port settings.
            bar.Controls.Add(NewButton("设置", () => (tel ?? new TTS9000()).ShowConfig()));
            this.Controls.Add(lstRecords);
            this.Controls.Add(bar);
            // Closing the window stops collection so the port does not stay in use.
            this.FormClosed += delegate { Stop(); };
        }

        private static Button NewButton(string text, Action click)
        {
            Button btn = new Button { Text = text };
            btn.Click += delegate { click(); };
            return btn;
        }

        private void Start()
        {
            // A repeated Start first stops the running collector, so only one is ever active.
            Stop();
            tel = new TTS9000(); // 每次开始重新读取串口设置
            // BeginInvoke adds the record on the form's thread, whichever thread raises RecTelMsg.
            tel.RecTelMsg += msg => BeginInvoke(new Action(() => lstRecords.Items.Add(msg)));
            if (!tel.StartConsume())
            {
                MessageBox.Show("串口打开失败:" + tel._SerialPort.PortName, "提示");
                return;
            }
            // The port is watched only after it has opened.
            TelSwitch.SerialEvents.Watch(tel._SerialPort);
        }

        private void Stop()
        {
            if (tel != null)
                tel.StopConsume();
        }
    }
}
