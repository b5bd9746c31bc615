using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Models;
using Xunit;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using ItemNFCe = Beltaro.MIDe.Client.Core.Common.ItemNFCe;
using MidCadastro = Beltaro.MIDe.Client.Core.Common.MidCadastro;

namespace Backend.Core.Tests.ClientCoreCommon
{
    /// <summary>096: the NFC-e XML that 083's NFC-e issue sends, as the client's XmlSefaz assembles it.</summary>
    public class XmlSefazNfceTests
    {
        private static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";

        private static Dados_Montagem_XML_Autorizacao Dados(byte? indIntermed, InfIntermed intermed)
        {
            var venda = new DadosNFCe
            {
                versao = "4.00", natOp = "VENDA", nNF = 12, serie = 1, dhEmi = "2026-12-14T05:00:00-03:00", tpImp = 4, tpEmis = 1,
                finNFe = 1, IndPres = 1, vNF = 10, vProd = 10, indIntermed = indIntermed, infIntermed = intermed,
                ItemNFCeList = new List<ItemNFCe> { new ItemNFCe { cProd = "1", cEAN = "SEM GTIN", xProd = "PRODUTO", NCM = "22021000", CFOP = 5102, uCom = "UN", qCom = 1, vUnCom = 10, vProd = 10, CST_CSOSN = "102" } },
                PagNFCeList = new List<PagNFCe> { new PagNFCe { tPag = 1, vPag = 10 } }
            };
            var emissor = new MidCadastro
            {
                Uf = "SP", CnpjCpf = "11222333000181", CodMunicipioIbge = "3550308", RazaoSocialNomeCompleto = "EMITENTE", Logradouro = "RUA A",
                Numero = "1", Bairro = "CENTRO", DescMunicipio = "SAO PAULO", Cep = "01001000", InscrEstadual = "123456789012", LxCrt = 1
            };
            return new Dados_Montagem_XML_Autorizacao
            {
                dadosPDV = venda, dadosEmissor = emissor, versaoSchema = "4.00", Utiliza_NT_2020_006 = true,
                RespTecnico = new Dados_Resp_Tecnico { CNPJ_CPF = "11222333000181", CONTATO = "SUPORTE", EMAIL = "suporte@exemplo.com", FONE = "1133334444", ID_CSRT_SEFAZ = 1, CSRT = "CSRT123" },
                idTokenGov = 1, token = "TOKEN", urlDanfe = "http://127.0.0.1/qrcode?", versaoQRCode = "2.00", pUrlChave = "http://127.0.0.1/consulta"
            };
        }

        [Fact]
        public void BuildsTheNoteInLayoutOrderWithKeyQrCodeAndTechnicalResponsible()
        {
            var nfe = XElement.Parse(new XmlSefaz("2", Produto.NFCe).TransformarAutorizacao(Dados(null, null)));

            var infNFe = nfe.Element(Ns + "infNFe");
            string chave = infNFe.Attribute("Id").Value.Substring(3);
            Assert.Equal(44, chave.Length);
            Assert.StartsWith("3526121122233300018165001000000012", chave);
            int peso = 2, soma = 0;
            for (int i = 42; i >= 0; i--) { soma += (chave[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
            int dv = 11 - soma % 11;
            Assert.Equal((dv >= 10 ? 0 : dv).ToString(), chave.Substring(43));

            Assert.Equal(new[] { "ide", "emit", "det", "total", "transp", "pag", "infRespTec" }, infNFe.Elements().Select(e => e.Name.LocalName).ToArray());
            Assert.Equal("65", infNFe.Element(Ns + "ide").Element(Ns + "mod").Value);
            Assert.Null(infNFe.Element(Ns + "ide").Element(Ns + "indIntermed"));

            var respTec = infNFe.Element(Ns + "infRespTec");
            string hash = Convert.ToBase64String(SHA1.HashData(Encoding.UTF8.GetBytes("CSRT123" + chave)));
            Assert.Equal("01", respTec.Element(Ns + "idCSRT").Value);
            Assert.Equal(hash, respTec.Element(Ns + "hashCSRT").Value);

            var supl = nfe.Element(Ns + "infNFeSupl");
            Assert.StartsWith("http://127.0.0.1/qrcode?p=" + chave + "|2.00|2|1|", supl.Element(Ns + "qrCode").Value);
            Assert.Equal("http://127.0.0.1/consulta", supl.Element(Ns + "urlChave").Value);
        }

        [Fact]
        public void WritesTheIntermediaryOnlyForASaleOnAThirdPartyPlatform()
        {
            var propria = XElement.Parse(new XmlSefaz("2", Produto.NFCe).TransformarAutorizacao(Dados(0, null))).Element(Ns + "infNFe");
            Assert.Equal("0", propria.Element(Ns + "ide").Element(Ns + "indIntermed").Value);
            Assert.Null(propria.Element(Ns + "infIntermed"));

            var terceiro = XElement.Parse(new XmlSefaz("2", Produto.NFCe)
                .TransformarAutorizacao(Dados(1, new InfIntermed { CNPJ = "99.888.777/0001-66", idCadIntTran = " LOJA1 " }))).Element(Ns + "infNFe");
            Assert.Equal("1", terceiro.Element(Ns + "ide").Element(Ns + "indIntermed").Value);
            var intermed = terceiro.Element(Ns + "infIntermed");
            Assert.Equal("99888777000166", intermed.Element(Ns + "CNPJ").Value);
            Assert.Equal("LOJA1", intermed.Element(Ns + "idCadIntTran").Value);
            Assert.Equal("pag", intermed.ElementsBeforeSelf().Last().Name.LocalName);
        }

        [Fact]
        public void ASatItemsPisOtherGroupCarriesOneBaseEitherValueOrQuantity()
        {
            var venda = new DadosNFCe
            {
                ItemNFCeList = new List<ItemNFCe> { new ItemNFCe { nItem = 1, cProd = "1", xProd = "PRODUTO", NCM = "22021000", CFOP = 5102, uCom = "UN", qCom = 2, vUnCom = 5, vProd = 10,
                    CST_PIS = "99", vBC_PIS = 10, pPIS = 1.65, qBCProd_PIS = 2, vAliqProd_PIS = 0.5 } }
            };

            var pisOutr = new XmlSefazElementFactory().DetSAT(venda).Descendants().Single(e => e.Name.LocalName == "PISOutr");

            Assert.Equal(new[] { "CST", "vBC", "pPIS" }, pisOutr.Elements().Select(e => e.Name.LocalName).ToArray());
        }
    }
}
