// Stand-in for FastReport's exports (FastReport.Export.ExportBase, PdfSimple.PDFSimpleExport): the prepared lines as a one-page PDF.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public abstract void Export(Report report, Stream stream);
    }
}

namespace FastReport.Export.PdfSimple
{
    public class PDFSimpleExport : ExportBase
    {
        public override void Export(Report report, Stream stream)
        {
            var content = new StringBuilder("BT /F1 8 Tf 10 800 Td 10 TL\n");
            foreach (string line in report.PreparedLines)
                foreach (string l in line.Split('\n'))
                    content.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            content.Append("ET\n");
            byte[] body = Encoding.Latin1.GetBytes(content.ToString());
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 227 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var pdf = new MemoryStream();
            void Write(string s) { byte[] b = Encoding.Latin1.GetBytes(s); pdf.Write(b, 0, b.Length); }
            Write("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                if (objects[i] == null)
                {
                    Write((i + 1) + " 0 obj\n<< /Length " + body.Length + " >>\nstream\n");
                    pdf.Write(body, 0, body.Length);
                    Write("\nendstream\nendobj\n");
                }
                else
                    Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = pdf.Position;
            Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets)
                Write(o.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdf.Position = 0;
            pdf.CopyTo(stream);
        }
    }
}
