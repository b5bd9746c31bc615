// Stand-in for the DANFE generator package's factory (DanfeGenerator.Interfaces.IDanfeFactory and
// DanfeGenerator.FastReport.DanfeGeneratorFactory, registered by 060's Startup): Create(type).GetReportBytes(dados).
// A renderer: every layout gives back a one-page PDF naming the document, its number and access key (PdfSimples).
using System.Xml.Linq;
using Beltaro.Nfe.DanfeGenerator;
using DanfeGenerator.Interfaces;
using DanfeGenerator.Models;
using DadosDanfe = DanfeGenerator.Models.DadosDanfe;

namespace DanfeGenerator.Interfaces
{
    public interface IDanfeFactory
    {
        IDanfe Create(DanfeType danfeType);
    }

    public interface IDanfe
    {
        byte[] GetReportBytes(DadosDanfe dadosDanfe);
    }
}

namespace DanfeGenerator.FastReport
{
    public class DanfeGeneratorFactory : IDanfeFactory
    {
        public IDanfe Create(DanfeType danfeType)
        {
            return new DanfeSimples(danfeType);
        }

        private class DanfeSimples : IDanfe
        {
            private readonly DanfeType _tipo;

            public DanfeSimples(DanfeType tipo) { _tipo = tipo; }

            public byte[] GetReportBytes(DadosDanfe dadosDanfe)
            {
                XDocument doc = PdfSimples.Carrega(dadosDanfe.Xml);
                bool cfe = PdfSimples.Elemento(doc, "infCFe") != null;
                bool cancelamento = _tipo == DanfeType.ReportCancelamento || _tipo == DanfeType.ReportCancelamento56;
                string titulo = cfe ? "Extrato do CUPOM FISCAL ELETRONICO - SAT"
                    : PdfSimples.Valor(doc, "mod") == "65" ? "DANFE NFC-e - Documento Auxiliar da Nota Fiscal de Consumidor Eletronica"
                    : "DANFE - Documento Auxiliar da Nota Fiscal Eletronica";
                return PdfSimples.Gera(new[]
                {
                    titulo + (cancelamento ? " - CANCELAMENTO" : ""),
                    "Layout: " + _tipo,
                    cfe ? "Extrato No. " + PdfSimples.Valor(doc, "nCFe")
                        : "Numero: " + PdfSimples.Valor(doc, "nNF") + "  Serie: " + PdfSimples.Valor(doc, "serie"),
                    "Chave de acesso: " + PdfSimples.Chave(doc, cfe ? "infCFe" : "infNFe"),
                    "Emitente: " + PdfSimples.Valor(doc, "xNome"),
                    "Protocolo: " + PdfSimples.Valor(doc, "nProt"),
                    string.IsNullOrEmpty(dadosDanfe.UrlAutorizacao) ? null : "Consulte em " + dadosDanfe.UrlAutorizacao,
                    dadosDanfe.Mensagem
                });
            }
        }
    }
}
