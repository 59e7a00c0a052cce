namespace ScanModule.Config
{
    using BaseTools.UI;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    /// <summary>
    /// 扫描仪设置对话框:显示ScanConfig.ini [BELRIVAN]中的各项,确定时写回
    /// </summary>
    public class ConfigDlg : FormBase
    {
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
            base.ClientSize = new Size(400, 20 + keys.Length * 35 + 45);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Text = title;
            AddOkCancel(this.btnStart_Click);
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
