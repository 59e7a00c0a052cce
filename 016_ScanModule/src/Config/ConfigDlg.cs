namespace ScanModule.Config
{
    using BaseTools.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    /// <summary>
    /// 扫描仪设置对话框:显示ScanConfig.ini [BELRIVAN]中的各项,确定时写回
    /// </summary>
    public class ConfigDlg : Form
    {
        public MyButton btnCancel = new MyButton();
        public MyButton btnStart = new MyButton();
        private string[] keys;
        private TextBox[] boxes;

        public ConfigDlg(string title, string[] keys, string[] labels)
        {
            IniHelper helper = new IniHelper(ScanBase.configpath);
            this.keys = keys;
            this.boxes = new TextBox[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                base.Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new Point(20, 23 + i * 35) });
                this.boxes[i] = new TextBox { Name = "txt" + keys[i], Location = new Point(120, 20 + i * 35), Size = new Size(260, 21) };
                this.boxes[i].Text = helper.ReadValue(ScanBase.iniSection, keys[i]);
                base.Controls.Add(this.boxes[i]);
            }
            int top = 20 + keys.Length * 35;
            this.btnStart.Text = "确定(&O)";
            this.btnStart.Location = new Point(224, top);
            this.btnStart.Size = new Size(75, 28);
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Location = new Point(305, top);
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Click += delegate { base.Close(); };
            base.Controls.Add(this.btnStart);
            base.Controls.Add(this.btnCancel);
            base.ClientSize = new Size(400, top + 45);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            IniHelper helper = new IniHelper(ScanBase.configpath);
            for (int i = 0; i < this.keys.Length; i++)
            {
                helper.WriteValue(ScanBase.iniSection, this.keys[i], this.boxes[i].Text);
            }
            MessageBox.Show("配置成功！", "提示", MessageBoxButtons.OK);
            base.DialogResult = DialogResult.OK;
        }
    }
}
