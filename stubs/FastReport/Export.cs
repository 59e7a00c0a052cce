// Stand-in for FastReport's exports (see README): each writes the prepared report's lines to a file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>
        /// Takes only cell text; FastReport's exports render the prepared pages with their objects
        /// and layout, which these stubs drop.
        /// </summary>
        internal abstract void Export(List<string[]> lines, string fileName);

        /// <summary>
        /// The lines as markup rows, each cell HTML-encoded.
        /// </summary>
        internal static string Rows(List<string[]> lines, string row, string endRow, string cell, string endCell)
        {
            return string.Concat(lines.Select(l => row + string.Concat(l.Select(c => cell + WebUtility.HtmlEncode(c) + endCell)) + endRow + "\n"));
        }
    }
}

namespace FastReport.Export.Text
{
    public class TextExport : ExportBase
    {
        internal override void Export(List<string[]> lines, string fileName)
        {
            File.WriteAllLines(fileName, lines.Select(l => string.Join("  ", l)), Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.Csv
{
    public class CSVExport : ExportBase
    {
        internal override void Export(List<string[]> lines, string fileName)
        {
            File.WriteAllLines(fileName, lines.Select(l => string.Join(",", l.Select(c => "\"" + c.Replace("\"", "\"\"") + "\""))), Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.Html
{
    public class HTMLExport : ExportBase
    {
        internal override void Export(List<string[]> lines, string fileName)
        {
            File.WriteAllText(fileName, "<html><head><meta charset=\"utf-8\"></head><body><table>\n"
                + Rows(lines, "<tr>", "</tr>", "<td>", "</td>")
                + "</table></body></html>\n", Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.Xml
{
    /// <summary>
    /// Excel 2003 XML.
    /// </summary>
    public class XMLExport : ExportBase
    {
        internal override void Export(List<string[]> lines, string fileName)
        {
            File.WriteAllText(fileName, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Sheet1\"><Table>\n"
                + Rows(lines, "<Row>", "</Row>", "<Cell><Data ss:Type=\"String\">", "</Data></Cell>")
                + "</Table></Worksheet></Workbook>\n", Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : ExportBase
    {
        internal override void Export(List<string[]> lines, string fileName)
        {
            File.WriteAllText(fileName, "{\\rtf1\\ansi\n" + string.Concat(lines.Select(l => Escape(string.Join("\t", l)) + "\\par\n")) + "}\n", Encoding.ASCII);
        }

        private static string Escape(string s)
        {
            return string.Concat(s.Select(c => c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\t' ? "\\tab " : c > 127 ? "\\u" + (short)c + "?" : c.ToString()));
        }
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>
    /// One page per 50 lines, the text in the standard Chinese font STSong-Light (UCS-2).
    /// </summary>
    public class PDFExport : ExportBase
    {
        internal override void Export(List<string[]> lines, string fileName)
        {
            List<string> objs = new List<string>();
            List<List<string[]>> pages = new List<List<string[]>>();
            // Cuts a page every 50 lines, unlike FastReport, which keeps the report's own pages.
            for (int i = 0; i == 0 || i < lines.Count; i += 50) pages.Add(lines.Skip(i).Take(50).ToList());
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objs.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            // This font is referenced, not embedded; FastReport's PDF export embeds the report's
            // fonts by default.
            objs.Add("<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> >>] >>");
            foreach (List<string[]> page in pages)
            {
                string content = "BT /F1 10 Tf 40 800 Td 14 TL\n" + string.Concat(page.Select(l => "<" + string.Concat(Encoding.BigEndianUnicode.GetBytes(string.Join("  ", l)).Select(b => b.ToString("X2"))) + "> Tj T*\n")) + "ET";
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count + 2) + " 0 R >>");
                objs.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            pdf.Append("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllText(fileName, pdf.ToString(), Encoding.ASCII);
        }
    }
}
