// Stand-in for the FastReport .NET report engine (see README): it loads a plain .frx (XML) template, fills its
// text objects from the parameters and the data rows, shows the text in a PreviewControl and writes the exports.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    /// <summary>
    /// A named object of the template.
    /// </summary>
    public class Base
    {
        public string Name { get; set; }
        internal XElement Element;
    }

    public class TextObject : Base
    {
        public string Text { get; set; }
    }

    public class DataBand : Base
    {
        public DataSourceBase DataSource { get; set; }
    }

    public class PrintSettings
    {
        public string Printer { get; set; }
        public bool ShowDialog { get; set; } = true;
    }

    public class Report
    {
        private XDocument doc;
        private Dictionary<string, Base> objects = new Dictionary<string, Base>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, DataSourceBase> sources = new Dictionary<string, DataSourceBase>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal string FileName { get; private set; }
        public PreviewControl Preview { get; set; }
        public Dictionary Dictionary { get; private set; } = new Dictionary();
        public PrintSettings PrintSettings { get; private set; } = new PrintSettings();

        /// <summary>
        /// The prepared report: one list of cells per printed line.
        /// </summary>
        internal List<string[]> PreparedLines { get; private set; }

        public void Load(string fileName)
        {
            FileName = fileName;
            doc = XDocument.Load(fileName);
            objects.Clear();
            Dictionary.Connections.Clear();
            foreach (XElement e in doc.Root.Descendants())
            {
                string name = (string)e.Attribute("Name");
                if (e.Parent.Name.LocalName == "Dictionary")
                {
                    if (e.Name.LocalName.EndsWith("Connection"))
                        Dictionary.Connections.Add(new DataConnectionBase { Name = name, ConnectionString = (string)e.Attribute("ConnectionString") });
                    else if (e.Name.LocalName == "Parameter" && !parameters.ContainsKey(name))
                        parameters[name] = (string)e.Attribute("Value");
                    continue;
                }
                Base obj;
                if (e.Name.LocalName == "TextObject")
                    obj = new TextObject { Text = (string)e.Attribute("Text") ?? "" };
                else if (e.Name.LocalName == "DataBand")
                    obj = new DataBand { DataSource = e.Attribute("DataSource") == null ? null : new DataSourceBase { Name = (string)e.Attribute("DataSource") } };
                else
                    obj = new Base();
                obj.Name = name;
                obj.Element = e;
                if (name != null) objects[name] = obj;
            }
            PreparedLines = null;
        }

        public void RegisterData(DataTable data, string name)
        {
            sources[name] = new DataSourceBase { Name = name, Table = data };
        }

        public DataSourceBase GetDataSource(string name)
        {
            DataSourceBase ds;
            return sources.TryGetValue(name, out ds) ? ds : null;
        }

        public Base FindObject(string name)
        {
            Base obj;
            return name != null && objects.TryGetValue(name, out obj) ? obj : null;
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        public object GetParameterValue(string name)
        {
            object value;
            return parameters.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Fills the bands of every page in template order; a data band gives its lines once per row.
        /// </summary>
        public bool Prepare()
        {
            PreparedLines = new List<string[]>();
            foreach (XElement page in doc.Root.Elements().Where(e => e.Name.LocalName == "ReportPage"))
                foreach (XElement band in page.Elements())
                    PrepareBand(band, null);
            return true;
        }

        private void PrepareBand(XElement band, DataRow row)
        {
            DataBand data = Get(band) as DataBand;
            IEnumerable<DataRow> rows = new[] { row };
            if (data != null && data.DataSource != null)
            {
                DataTable table = data.DataSource.Table ?? Table(data.DataSource.Name);
                rows = table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>();
            }
            foreach (DataRow r in rows)
            {
                // 同一Top的文本对象组成一行,按Left排列
                foreach (var line in band.Elements().Where(e => e.Name.LocalName == "TextObject")
                    .GroupBy(e => Number(e, "Top")).OrderBy(g => g.Key))
                    PreparedLines.Add(line.OrderBy(e => Number(e, "Left")).Select(e => Fill(((TextObject)Get(e)).Text, r)).ToArray());
                foreach (XElement child in band.Elements().Where(e => e.Name.LocalName.EndsWith("Band")))
                    PrepareBand(child, r);
            }
        }

        private Base Get(XElement e)
        {
            return objects.Values.FirstOrDefault(o => o.Element == e) ?? new TextObject { Text = (string)e.Attribute("Text") ?? "" };
        }

        private static float Number(XElement e, string attr)
        {
            float f;
            return float.TryParse((string)e.Attribute(attr), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
        }

        /// <summary>
        /// A registered table, else a parameter holding a table or a data set (its first table).
        /// </summary>
        private DataTable Table(string name)
        {
            if (sources.ContainsKey(name)) return sources[name].Table;
            object value = GetParameterValue(name);
            DataSet ds = value as DataSet;
            if (ds != null) return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            return value as DataTable;
        }

        /// <summary>
        /// Replaces each [expression] by a column of the row ([source.Column] or [Column]) or a parameter's value.
        /// </summary>
        private string Fill(string text, DataRow row)
        {
            // Only column and parameter names are looked up, and an unknown name gives an empty
            // string. FastReport compiles bracketed expressions and fails on unknown names.
            return Regex.Replace(text ?? "", @"\[([^\[\]]+)\]", m =>
            {
                string name = m.Groups[1].Value.Trim();
                string column = name.Substring(name.IndexOf('.') + 1);
                if (row != null && row.Table.Columns.Contains(column)) return Convert.ToString(row[column]);
                if (parameters.ContainsKey(name)) return Convert.ToString(parameters[name]);
                return row != null && row.Table.Columns.Contains(name) ? Convert.ToString(row[name]) : "";
            });
        }

        public void ShowPrepared()
        {
            if (Preview != null)
            {
                Preview.Report = this;
                return;
            }
            using (Form f = new Form { Text = "预览", Size = new Size(800, 600) })
            {
                f.Controls.Add(new PreviewControl { Dock = DockStyle.Fill, Report = this });
                f.ShowDialog();
            }
        }

        public void Export(ExportBase export, string fileName)
        {
            if (PreparedLines == null) Prepare();
            export.Export(PreparedLines, fileName);
        }

        public void Print()
        {
            if (PreparedLines == null) Prepare();
            using (PrintDocument pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(PrintSettings.Printer)) pd.PrinterSettings.PrinterName = PrintSettings.Printer;
                if (PrintSettings.ShowDialog)
                    using (PrintDialog dlg = new PrintDialog { Document = pd })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                int next = 0;
                pd.PrintPage += (s, e) =>
                {
                    using (Font font = new Font(FontFamily.GenericMonospace, 10))
                    {
                        float y = e.MarginBounds.Top;
                        while (next < PreparedLines.Count && y + font.Height <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(string.Join("  ", PreparedLines[next++]), font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.Height;
                        }
                    }
                    e.HasMorePages = next < PreparedLines.Count;
                };
                pd.Print();
            }
        }

        /// <summary>
        /// The template's XML in an editor; 保存 writes it back and loads it again.
        /// </summary>
        public void Design()
        {
            using (Form f = new Form { Text = "报表设计 - " + FileName, Size = new Size(800, 600) })
            {
                TextBox txt = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = doc.ToString() };
                Button save = new Button { Text = "保存", Dock = DockStyle.Bottom };
                save.Click += delegate
                {
                    File.WriteAllText(FileName, txt.Text);
                    Load(FileName);
                    f.Close();
                };
                f.Controls.Add(txt);
                f.Controls.Add(save);
                f.ShowDialog();
            }
        }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        public string Name { get; set; }
        public DataTable Table { get; set; }
    }

    public class DataConnectionBase
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
    }

    public class Dictionary
    {
        public List<DataConnectionBase> Connections { get; private set; } = new List<DataConnectionBase>();
    }
}

namespace FastReport.Utils
{
    public enum UIStyle
    {
        VisualStudio2005,
        Office2007Silver
    }
}
