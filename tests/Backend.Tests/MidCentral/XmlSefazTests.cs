using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Backend.Tests.SmallPrograms;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The documents 089's XmlSefaz makes for the NF-e job (the note with its access key, the signed
    /// enviNFe batch, the signed cancellation event, the situation query), answered by the SEFAZ
    /// stand-in's rules: key and check digit made of the note's own fields, signatures by the element's Id.
    /// </summary>
    public class XmlSefazTests
    {
        const string Cnpj = "12345678000195";

        [Fact]
        public void AnNFeItBuildsIsAuthorizedCancelledAndConsultedAtTheSefaz()
        {
            var certificado = Certificado();
            var nota = Nota(42);
            var xmlSefaz = new XmlSefaz("2", TipoProduto.NFe);
            string nfe = xmlSefaz.TransformarAutorizacao(nota, Emissor, "4.00", false);
            string chave = xmlSefaz.Chave;

            var sefaz = new SefazServer.Sefaz();
            var lote = xmlSefaz.TransformarLote(new MidNotaLote { IdNotaLote = 7 }, nfe, "4.00", certificado, false);
            Assert.Equal("104 100", Texto(sefaz.Atende(Mensagem("NFeAutorizacao4", lote), null), "cStat"));

            string protocolo = sefaz.Consulta(chave).NProt;
            var cancelamento = new DadosEvento { chNFe = chave, tpEvento = 110111, dhEvento = "2026-12-13T10:05:00-03:00", xJust = "CANCELAMENTO DE TESTE DO XML" };
            var evento = xmlSefaz.TransformarLoteEvento(new MidNotaLote { IdNotaLote = 8 }, xmlSefaz.TransformarEvento(cancelamento, Emissor, "1.00", protocolo, 1), "1.00", certificado);
            Assert.Equal("128 135", Texto(sefaz.Atende(Mensagem("NFeRecepcaoEvento4", evento), null), "cStat"));

            Assert.Equal("101", Texto(sefaz.Atende(Mensagem("NFeConsultaProtocolo4", xmlSefaz.TransformarConsulta(chave, "4.00")), null), "cStat").Split(' ')[0]);
        }

        [Fact]
        public void AnNFCesQrCodeCarriesTheDigestItsSignatureGetsAndTheHashOfItsDataWithTheCsc()
        {
            var certificado = Certificado();
            var nota = Nota(43);
            var xmlSefaz = new XmlSefaz("2", TipoProduto.NFCe) { bHashQRCodeUpper = true };
            string nfce = xmlSefaz.TransformarAutorizacao(nota, Emissor, "4.00", false, "https://nfce.sefaz.local/qrcode?", 1, "CSC-DE-TESTE");
            var lote = new XmlDocument();
            lote.LoadXml(xmlSefaz.TransformarLote(new MidNotaLote { IdNotaLote = 9 }, nfce, "4.00", certificado, false));

            string qrCode = lote.GetElementsByTagName("qrCode", SefazServer.Sefaz.NFe)[0].InnerText;
            string digest = lote.GetElementsByTagName("DigestValue", "http://www.w3.org/2000/09/xmldsig#")[0].InnerText;
            Assert.Contains("chNFe=" + xmlSefaz.Chave + "&nVersao=100&tpAmb=2&", qrCode);
            Assert.Contains("&digVal=" + Hex(System.Text.Encoding.ASCII.GetBytes(digest)) + "&cIdToken=000001&", qrCode);
            string dados = qrCode.Substring(qrCode.IndexOf('?') + 1, qrCode.IndexOf("&cHashQRCode=") - qrCode.IndexOf('?') - 1);
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
                Assert.EndsWith("&cHashQRCode=" + Hex(sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(dados + "CSC-DE-TESTE"))).ToUpper(), qrCode);
            Assert.Equal("104 100", Texto(new SefazServer.Sefaz().Atende(Mensagem("NFeAutorizacao4", lote.OuterXml), null), "cStat"));
        }

        static string Hex(byte[] bytes)
        {
            return System.BitConverter.ToString(bytes).Replace("-", "").ToLower();
        }

        static readonly MidCadastro Emissor = new MidCadastro { Uf = "SP", CnpjCpf = Cnpj, RazaoSocialNomeCompleto = "EMPRESA TESTE", InscrEstadual = "111111111111", CodMunicipioIbge = "3550308" };

        /// <summary>A sale of one item paid in cash, of the given number.</summary>
        static DadosNFCe Nota(long nNF)
        {
            return new DadosNFCe
            {
                versao = "4.00", dhEmi = "2026-12-13T10:00:00-03:00", serie = 1, nNF = nNF, tpEmis = 1, CNPJ = Cnpj, natOp = "VENDA",
                ItemNFCeList = new List<ItemNFCe> { new ItemNFCe { cProd = "A", xProd = "PRODUTO", CFOP = 5102, qCom = 1, vUnCom = 10, vProd = 10, CST_CSOSN = "41", CST_PIS = "07", CST_COF = "07" } },
                PagNFCeList = new List<PagNFCe> { new PagNFCe { tPag = 1, vPag = 10 } }
            };
        }

        /// <summary>The emitter's certificate (self-signed, with its private key), made by openssl in a new folder.</summary>
        static X509Certificate2 Certificado()
        {
            var folder = MonoProgram.NewFolder();
            OpenSsl(folder, "req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out certificado.pem -days 30 -subj /CN=EMPRESA_TESTE:" + Cnpj);
            OpenSsl(folder, "pkcs12 -export -inkey chave.pem -in certificado.pem -out certificado.pfx -passout pass:senha -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            return new X509Certificate2(Path.Combine(folder, "certificado.pfx"), "senha", X509KeyStorageFlags.Exportable);
        }

        static XmlElement Mensagem(string servico, string dados)
        {
            var documento = new XmlDocument();
            documento.LoadXml("<nfeDadosMsg xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/" + servico + "\">" + dados + "</nfeDadosMsg>");
            return documento.DocumentElement;
        }

        /// <summary>Every value of the tag in the answer, in order, separated by blanks.</summary>
        static string Texto(XmlElement resposta, string tag)
        {
            var valores = new List<string>();
            foreach (XmlNode no in resposta.GetElementsByTagName(tag, SefazServer.Sefaz.NFe))
                valores.Add(no.InnerText);
            return string.Join(" ", valores);
        }

        static void OpenSsl(string folder, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
            {
                process.StandardError.ReadToEndAsync();
                Assert.True(process.WaitForExit(60000), "openssl " + arguments);
            }
        }
    }
}
