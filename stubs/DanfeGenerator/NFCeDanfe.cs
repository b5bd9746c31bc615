// Stand-in for the DANFE generator's NFC-e renderer (the consumer receipt of a model-65 note, with its QR code and
// the consultation URL): 048 calls GerarDanfeNFC(xml, qrCode, tipoEmissao, "", urlConsulta, logo); 040 passes a DadosDanfe.
using System.Xml.Linq;

namespace Beltaro.Nfe.DanfeGenerator
{
    public class NFCeDanfe
    {
        /// <summary>How the note was issued, printed on the receipt.</summary>
        public enum TipoEmissao
        {
            piTPEmisNormal,
            NormalOffLine,
            piTPEmisHomologacao
        }

        public byte[] GerarDanfeNFC(string xml, string qrCode, TipoEmissao tipoEmissao, string complemento, string urlConsulta, byte[] logo)
        {
            XDocument doc = PdfSimples.Carrega(xml);
            return PdfSimples.Gera(new[]
            {
                "DANFE NFC-e - Documento Auxiliar da Nota Fiscal de Consumidor Eletronica",
                "Numero: " + PdfSimples.Valor(doc, "nNF") + "  Serie: " + PdfSimples.Valor(doc, "serie"),
                "Chave de acesso: " + PdfSimples.Chave(doc, "infNFe"),
                "Emissao: " + tipoEmissao,
                "Consulte pela chave de acesso em " + urlConsulta,
                complemento
            });
        }

        public byte[] GerarDanfeNFC(DadosDanfe dadosDanfe)
        {
            return GerarDanfeNFC(dadosDanfe.Xml, dadosDanfe.UrlAutorizacao, TipoEmissao.piTPEmisNormal, dadosDanfe.Mensagem, dadosDanfe.UrlAutorizacao, null);
        }
    }
}
