using System.Text;
using Beltaro.Danfe.Generator;
using Beltaro.Danfe.Generator.FastReport;
using Xunit;

namespace Backend.Core.Tests.DanfeGenerator
{
    /// <summary>116: the NF-e label (SC) printed from an authorized note's XML, through the factory 060's GerarDanfeWorker uses.</summary>
    public class NFeEtiquetaSCTests
    {
        private const string Chave = "43171254517628001593558680000020071331497693";

        private static string Nota(string vDesc, string vFrete, string vPag) =>
            "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><NFe><infNFe Id=\"NFe" + Chave + "\" versao=\"4.00\">" +
            "<ide><cUF>43</cUF><mod>55</mod><serie>868</serie><nNF>2007</nNF><dhEmi>2017-12-06T10:57:00-02:00</dhEmi><tpNF>1</tpNF><tpEmis>1</tpEmis></ide>" +
            "<emit><CNPJ>54517628001593</CNPJ><xNome>EMPRESA EXEMPLO ME</xNome><enderEmit><xLgr>RUA EXEMPLO</xLgr><nro>100</nro><xBairro>CENTRO</xBairro>" +
            "<xMun>Porto Alegre</xMun><UF>RS</UF><xPais>BRASIL</xPais><fone>5100000000</fone></enderEmit><IE>0963580736</IE></emit>" +
            "<dest><CPF>12345678909</CPF><xNome>CLIENTE EXEMPLO</xNome></dest>" +
            "<det nItem=\"1\"><prod><cProd>01.01.0002</cProd><xProd>BOLSA VIAGEM</xProd><uTrib>PC</uTrib><qTrib>2.0000</qTrib><vUnTrib>125.0000</vUnTrib><vProd>250.00</vProd></prod></det>" +
            "<total><ICMSTot><vProd>250.00</vProd><vFrete>" + vFrete + "</vFrete><vDesc>" + vDesc + "</vDesc><vOutro>0.00</vOutro><vNF>240.00</vNF><vTotTrib>12.10</vTotTrib></ICMSTot></total>" +
            "<pag><detPag><tPag>01</tPag><vPag>" + vPag + "</vPag></detPag></pag>" +
            "<infAdic><infCpl>OBSERVACAO DO CLIENTE</infCpl></infAdic></infNFe></NFe>" +
            "<protNFe versao=\"4.00\"><infProt><nProt>143170000012345</nProt><dhRecbto>2017-12-06T10:58:01-02:00</dhRecbto><cStat>100</cStat></infProt></protNFe></nfeProc>";

        private static string Gera(string xml)
        {
            var dados = new DadosDanfe { Xml = xml, UrlAutorizacao = "http://127.0.0.1/consulta", RenderReportFormat = RenderReportFormat.Pdf.ToString() };
            byte[] pdf = new DanfeGeneratorFactory().Create(DanfeType.Simple).GetReportBytes(dados);
            return Encoding.Latin1.GetString(pdf);
        }

        [Fact]
        public void PrintsTheAuthorizedNoteWithItsTotalsAndChange()
        {
            string pdf = Gera(Nota("10.00", "0.00", "250.00"));

            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("EMPRESA EXEMPLO ME", pdf);
            Assert.Contains("CNPJ: 54.517.628/0015-93", pdf);
            Assert.Contains("CONSUMIDOR  CLIENTE EXEMPLO - CPF: 123.456.789-09", pdf);
            Assert.Contains("01.01.0002 BOLSA VIAGEM 2,000 PC x 125,00 = 250,00", pdf);
            Assert.Contains("Valor a pagar R$ 240,00", pdf);
            Assert.Contains("Troco R$ 10,00", pdf);
            Assert.Contains(Chave, pdf);
            Assert.Contains("143170000012345 06/12/2017 10:58:01", pdf);
            Assert.Contains("NFC-e n. 2007 Serie 868 06/12/2017 10:57:00", pdf);
        }

        [Fact]
        public void LeavesOutZeroFreightAndDiscountAndNoChange()
        {
            string pdf = Gera(Nota("0.00", "0.00", "240.00"));

            Assert.Contains("Valor a pagar R$ 240,00", pdf);
            Assert.DoesNotContain("Frete R$", pdf);
            Assert.DoesNotContain("Desconto R$", pdf);
            Assert.DoesNotContain("Troco", pdf);
        }

        [Fact]
        public void PrintsANoteWhoseProtocolElementIsEmpty()
        {
            string xml = Nota("0.00", "0.00", "240.00");
            string pdf = Gera(xml.Substring(0, xml.IndexOf("<protNFe")) + "<protNFe versao=\"4.00\"/></nfeProc>");

            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("Valor a pagar R$ 240,00", pdf);
        }
    }
}
