using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BaseTools.UI
{
    /// <summary>
    /// 磁贴页:RoomData的每行一个磁贴,显示DefListField的字段,大小和字号取自XmlPath样式文件
    /// </summary>
    public class CommPage : UserControl
    {
        public delegate void OnClickRoomEvent(object o);
        /// <summary>
        /// 单击磁贴,参数为被单击的ComFunBar
        /// </summary>
        public event OnClickRoomEvent ClickRoomEvent;

        public string XmlPath { get; set; }
        public List<string> DefListField { get; private set; }
        public string KeyField { get; set; }
        public Color DefBackColor { get; set; }
        public DataTable RoomData { get; set; }

        private FlowLayoutPanel flow;

        public CommPage()
        {
            DefListField = new List<string>();
            DefBackColor = SystemColors.Control;
            flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.AutoScroll = true;
            this.Controls.Add(flow);
        }

        /// <summary>
        /// 按RoomData生成磁贴
        /// </summary>
        public void InitRoom()
        {
            Size size = new Size(100, 60);
            float fontSize = 10;
            if (!string.IsNullOrEmpty(XmlPath) && File.Exists(XmlPath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(XmlPath);
                XmlElement style = doc.DocumentElement;
                size = new Size(int.Parse(style.GetAttribute("Width")), int.Parse(style.GetAttribute("Height")));
                fontSize = float.Parse(style.GetAttribute("FontSize"));
            }
            flow.Controls.Clear();
            if (RoomData == null) return;
            foreach (DataRow dr in RoomData.Rows)
            {
                ComFunBar bar = new ComFunBar();
                bar.RMNo = dr[KeyField].ToString();
                bar.Text = string.Join(Environment.NewLine, DefListField.Select(f => dr[f].ToString()));
                bar.Size = size;
                bar.Font = new Font(this.Font.FontFamily, fontSize);
                bar.BackColor = DefBackColor;
                bar.Click += delegate
                {
                    SetSelectRoom(bar.RMNo);
                    if (ClickRoomEvent != null) ClickRoomEvent(bar);
                };
                flow.Controls.Add(bar);
            }
        }

        /// <summary>
        /// 选中代码为key的磁贴
        /// </summary>
        public void SetSelectRoom(string key)
        {
            foreach (ComFunBar bar in flow.Controls)
                bar.Selected = bar.RMNo == key;
        }
    }

    /// <summary>
    /// 磁贴
    /// </summary>
    public class ComFunBar : Button
    {
        private bool selected;

        public ComFunBar()
        {
            Selected = false;
        }

        /// <summary>
        /// 磁贴的代码
        /// </summary>
        public string RMNo { get; set; }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = value ? 3 : 1;
                FlatAppearance.BorderColor = value ? Color.Red : Color.Gray;
            }
        }
    }
}
