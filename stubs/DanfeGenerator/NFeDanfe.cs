// Stand-in for the DANFE generator's NF-e renderer (the A4 DANFE of a model-55 note): 048 calls
// new NFeDanfe().GerarDanfeNF(xmlDistribuicao, "") and attaches or returns the PDF; 040 passes a DadosDanfe.
using System.Xml.Linq;

namespace Beltaro.Nfe.DanfeGenerator
{
    public class NFeDanfe
    {
        public byte[] GerarDanfeNF(string xml, string complemento)
        {
            XDocument doc = PdfSimples.Carrega(xml);
            return PdfSimples.Gera(new[]
            {
                "DANFE - Documento Auxiliar da Nota Fiscal Eletronica",
                "Numero: " + PdfSimples.Valor(doc, "nNF") + "  Serie: " + PdfSimples.Valor(doc, "serie"),
                "Chave de acesso: " + PdfSimples.Chave(doc, "infNFe"),
                "Emitente: " + PdfSimples.Valor(doc, "xNome"),
                "Protocolo: " + PdfSimples.Valor(doc, "nProt"),
                complemento
            });
        }

        public byte[] GerarDanfeNF(DadosDanfe dadosDanfe)
        {
            return GerarDanfeNF(dadosDanfe.Xml, dadosDanfe.Mensagem);
        }
    }
}
