// Stand-in for the DANFE generator's CF-e SAT renderers (the extract of a SAT coupon and of its cancellation): 048
// builds them with or without the UF's mobile application name and calls GerarDanfeCFe / GerarDanfeCFeCanc.
using System.Xml.Linq;

namespace Beltaro.Nfe.DanfeGenerator
{
    public class CFeDanfe
    {
        /// <summary>How the coupon was issued, printed on the extract.</summary>
        public enum TipoEmissao
        {
            NormalOffLine,
            piTPEmisHomologacao
        }

        private readonly string _nomeAppMobile;

        public CFeDanfe() : this(null) { }

        public CFeDanfe(string nomeAppMobile)
        {
            _nomeAppMobile = nomeAppMobile;
        }

        public byte[] GerarDanfeCFe(string xml, string qrCode, TipoEmissao tipoEmissao)
        {
            XDocument doc = PdfSimples.Carrega(xml);
            return PdfSimples.Gera(new[]
            {
                "Extrato No. " + PdfSimples.Valor(doc, "nCFe") + " do CUPOM FISCAL ELETRONICO - SAT",
                "Chave de acesso: " + PdfSimples.Chave(doc, "infCFe"),
                "SAT No. " + PdfSimples.Valor(doc, "nserieSAT"),
                "Emissao: " + tipoEmissao,
                string.IsNullOrEmpty(_nomeAppMobile) ? null : "Consulte pelo aplicativo " + _nomeAppMobile
            });
        }
    }

    public class CFeDanfeCanc
    {
        private readonly string _nomeAppMobile;

        public CFeDanfeCanc() : this(null) { }

        public CFeDanfeCanc(string nomeAppMobile)
        {
            _nomeAppMobile = nomeAppMobile;
        }

        public byte[] GerarDanfeCFeCanc(string xml, string qrCodeCupomCancelado, string qrCode)
        {
            XDocument doc = PdfSimples.Carrega(xml);
            XElement inf = PdfSimples.Elemento(doc, "infCFe");
            string chaveCancelada = inf == null ? "" : (string)inf.Attribute("chCanc") ?? "";
            return PdfSimples.Gera(new[]
            {
                "Extrato No. " + PdfSimples.Valor(doc, "nCFe") + " do CUPOM FISCAL ELETRONICO - SAT - CANCELAMENTO",
                "Chave de acesso: " + PdfSimples.Chave(doc, "infCFe"),
                "Cupom cancelado: " + chaveCancelada,
                string.IsNullOrEmpty(_nomeAppMobile) ? null : "Consulte pelo aplicativo " + _nomeAppMobile
            });
        }
    }
}
