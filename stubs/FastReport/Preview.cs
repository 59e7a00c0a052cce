// Stand-in for FastReport's preview control (see README): shows the prepared report's lines as text.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private Report report;
        private float zoom = 1;
        private TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White };

        public PreviewControl()
        {
            Controls.Add(text);
        }

        public UIStyle UIStyle { get; set; }

        public Report Report
        {
            get { return report; }
            set
            {
                report = value;
                // Shows the cells as text lines; FastReport's control draws the prepared pages.
                text.Lines = report == null ? new string[0] : report.PreparedLines.Select(l => string.Join("  ", l)).ToArray();
            }
        }

        public float Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value;
                text.Font = new Font(text.Font.FontFamily, 9 * zoom);
            }
        }
    }
}
