// Stand-in for the host framework: printouts of Soneta.Business.UI (IReportService, ReportResult, ReportFormats). The
// host renders a printout template with the objects of a context; the stand-in writes a one-page PDF that lists the
// template's name and the objects of the context (the report templates themselves are not interpreted).

using System.Globalization;
using System.Text;

namespace Soneta.Business.UI
{
    /// <summary>
    /// GenerateReport turns a ReportResult into a stream: a heading line with the template's file
    /// name, then one "TypeName: value" line per context object, wrapped as HTML-encoded paragraphs
    /// for Html and otherwise passed to Pdf, which writes five objects and an xref table whose
    /// offsets are Latin-1 byte counts, so each offset matches the bytes returned.
    /// </summary>
    public enum ReportFormats
    {
        Pdf,
        Html,
    }

    public class ReportResult
    {
        public Context Context { get; set; }
        public ReportFormats OutputFormat { get; set; }
        public string TemplateFileName { get; set; }
    }

    public interface IReportService
    {
        Stream GenerateReport(ReportResult report);
    }

    public class ReportService : IReportService
    {
        public Stream GenerateReport(ReportResult report)
        {
            var lines = new List<string> { "Wydruk: " + Path.GetFileName(report.TemplateFileName ?? "") };
            foreach (var value in report.Context?.Values ?? Enumerable.Empty<object>())
                lines.Add(value.GetType().Name + ": " + value);
            if (report.OutputFormat == ReportFormats.Html)
                return new MemoryStream(Encoding.UTF8.GetBytes("<html><body>" + string.Join("", lines.Select(l => "<p>" + System.Net.WebUtility.HtmlEncode(l) + "</p>")) + "</body></html>"));
            return new MemoryStream(Pdf(lines));
        }

        // A minimal one-page PDF with the lines in Helvetica (characters outside Latin-1 become '?').
        private static byte[] Pdf(IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 11 Tf 50 800 Td 14 TL\n");
            foreach (var line in lines)
                text.Append('(').Append(Escape(line)).Append(") Tj T*\n");
            text.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + Encoding.Latin1.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }

        private static string Escape(string line)
        {
            var sb = new StringBuilder();
            foreach (var c in line)
            {
                if (c == '(' || c == ')' || c == '\\')
                    sb.Append('\\').Append(c);
                else
                    sb.Append(c <= 0xFF && c >= 0x20 ? c : '?');
            }
            return sb.ToString();
        }
    }
}
