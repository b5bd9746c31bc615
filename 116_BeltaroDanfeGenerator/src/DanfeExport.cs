using System.IO;
using FastReport.Export.PdfSimple;

namespace Beltaro.Danfe.Generator
{
    /// <summary>Exports a prepared report in the format DadosDanfe.RenderReportFormat names (PDF).</summary>
    public class DanfeExport
    {
        public byte[] Export(DadosDanfe dadosDanfe, global::FastReport.Report report)
        {
            using (var stream = new MemoryStream())
            {
                report.Export(new PDFSimpleExport(), stream);
                return stream.ToArray();
            }
        }
    }
}
