using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Text;
using System.Xml;
using Backend.Tests.SmallPrograms;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using SefazServer;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// 102's SEFAZ clients, as 048 gets them from FactoryServicoGoverno, against the SEFAZ stand-in: each 4.00 state
    /// group has its own client (SP, MS with its wrapped messages, the others), and an NF-e goes through
    /// authorization, situation query and cancellation, an NFC-e through the compressed authorization. The clients
    /// read TIMEOUT_SERVICOS from the TCS0101 database, so they run in an application domain with the RIA host's
    /// configuration (its connection strings and SQLite provider) on a database made from 155's SQL.
    /// </summary>
    public class SefazClientTests
    {
        const string Nfe = "http://www.portalfiscal.inf.br/nfe";
        const string Cnpj = "12345678000195";

        [Fact]
        public void EachStatesClientAuthorizesConsultsAndCancelsAtTheSefaz()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "155_BeltaroTCS0101EDM", "Model", "TCS0101.sql")), connection))
                    command.ExecuteNonQuery();
            }
            File.WriteAllText(Path.Combine(folder, "app.config"), File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "App.config"))
                .Replace("data source=TCS0101.db", "data source=" + Path.Combine(folder, "TCS0101.db")));
            OpenSsl(folder, "req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out certificado.pem -days 30 -subj /CN=EMPRESA_TESTE:" + Cnpj);
            OpenSsl(folder, "pkcs12 -export -inkey chave.pem -in certificado.pem -out certificado.pfx -passout pass:senha -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");

            int port = FreePorts.Next();
            using (var sefaz = new SefazHttpServer("http://127.0.0.1:" + port + "/"))
            {
                sefaz.Start();
                var domain = AppDomain.CreateDomain("Sefaz", null, new AppDomainSetup { ApplicationBase = MonoProgram.BinDirectory, ConfigurationFile = Path.Combine(folder, "app.config") });
                try
                {
                    domain.SetData("url", "http://127.0.0.1:" + port + "/ws/");
                    domain.SetData("pfx", Path.Combine(folder, "certificado.pfx"));
                    domain.DoCallBack(Scenario);
                    Assert.Equal("SP 100 100 135 101 100; MS 100 100 135 101 100; RS 100 100 135 101 100; ", domain.GetData("saida"));
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
            }
        }

        static void OpenSsl(string folder, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
            {
                process.StandardError.ReadToEndAsync();
                Assert.True(process.WaitForExit(60000), "openssl " + arguments);
            }
        }

        /// <summary>Runs in the configured domain: per state, the cStat of each answer.</summary>
        static void Scenario()
        {
            SqlServer.StandIn.Install();
            var certificado = new X509Certificate2((string)AppDomain.CurrentDomain.GetData("pfx"), "senha", X509KeyStorageFlags.Exportable);
            string url = (string)AppDomain.CurrentDomain.GetData("url");
            var fabrica = new FactoryServicoGoverno();
            var servidor = new MidServidor();
            var saida = new StringBuilder();
            int numero = 0;
            foreach (var uf in new[] { "SP", "MS", "RS" })
            {
                var servico = new MidServico { VersaoSchema = "4.00", IdServicoDetalhe = 1, Uf = uf };
                string chave = Chave(uf, "55", ++numero);
                string autorizacao = fabrica.CriaServico<IAutorizavel>(url, servico, uf, certificado, servidor, TipoProduto.NFe).Autoriza(Lote(chave, certificado), numero);
                var consultavel = fabrica.CriaServico<IConsultavel>(url, servico, uf, certificado, servidor, TipoProduto.NFe);
                string consulta = "<consSitNFe xmlns=\"" + Nfe + "\" versao=\"4.00\"><tpAmb>2</tpAmb><xServ>CONSULTAR</xServ><chNFe>" + chave + "</chNFe></consSitNFe>";
                string situacao = consultavel.ConsultaSituacao(consulta, numero);
                string cancelamento = fabrica.CriaServico<ICancelavel>(url, servico, uf, certificado, servidor, TipoProduto.NFe)
                    .Cancela(Cancelamento(chave, Valor(autorizacao, "<protNFe", "nProt"), certificado), numero, "4.00");
                string situacaoFinal = consultavel.ConsultaSituacao(consulta, numero);
                string chaveNfce = Chave(uf, "65", ++numero);
                string compactada = fabrica.CriaServico<IEnviavelCompactado>(url, servico, uf, certificado, servidor, TipoProduto.NFCe).EnviaCompactado(Lote(chaveNfce, certificado), numero);
                saida.Append(uf + " " + Valor(autorizacao, "<protNFe", "cStat") + " " + Valor(situacao, "<retConsSitNFe", "cStat") + " " + Valor(cancelamento, "<retEvento", "cStat")
                    + " " + Valor(situacaoFinal, "<retConsSitNFe", "cStat") + " " + Valor(compactada, "<protNFe", "cStat") + "; ");
            }
            AppDomain.CurrentDomain.SetData("saida", saida.ToString());
        }

        static string Chave(string uf, string modelo, int numero)
        {
            string chave = Util.UF[uf] + DateTime.Now.ToString("yyMM") + Cnpj + modelo + "001" + numero.ToString().PadLeft(9, '0') + "1" + "00000042";
            return chave + Sefaz.DigitoVerificador(chave);
        }

        static string Lote(string chave, X509Certificate2 certificado)
        {
            string nota = "<NFe xmlns=\"" + Nfe + "\"><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\"><ide><cUF>" + chave.Substring(0, 2) + "</cUF><cNF>00000042</cNF><natOp>VENDA</natOp><mod>"
                + chave.Substring(20, 2) + "</mod><serie>1</serie><nNF>" + int.Parse(chave.Substring(25, 9)) + "</nNF><dhEmi>" + DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz")
                + "</dhEmi><tpEmis>1</tpEmis><cDV>" + chave[43] + "</cDV><tpAmb>2</tpAmb></ide><emit><CNPJ>" + Cnpj + "</CNPJ></emit></infNFe></NFe>";
            return "<enviNFe xmlns=\"" + Nfe + "\" versao=\"4.00\"><idLote>1</idLote><indSinc>1</indSinc>" + Assina(nota, "NFe" + chave, certificado) + "</enviNFe>";
        }

        static string Cancelamento(string chave, string protocolo, X509Certificate2 certificado)
        {
            string id = "ID110111" + chave + "01";
            string evento = "<evento xmlns=\"" + Nfe + "\" versao=\"1.00\"><infEvento Id=\"" + id + "\"><cOrgao>" + chave.Substring(0, 2) + "</cOrgao><tpAmb>2</tpAmb><CNPJ>" + Cnpj
                + "</CNPJ><chNFe>" + chave + "</chNFe><dhEvento>" + DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz") + "</dhEvento><tpEvento>110111</tpEvento><nSeqEvento>1</nSeqEvento>"
                + "<verEvento>1.00</verEvento><detEvento versao=\"1.00\"><descEvento>Cancelamento</descEvento><nProt>" + protocolo + "</nProt><xJust>Nota emitida em duplicidade</xJust></detEvento></infEvento></evento>";
            return "<envEvento xmlns=\"" + Nfe + "\" versao=\"1.00\"><idLote>2</idLote>" + Assina(evento, id, certificado) + "</envEvento>";
        }

        /// <summary>
        /// The XML signature the NF-e rules ask for (enveloped, C14N, with the certificate), made by System.Security's
        /// SignedXml, named through reflection because the test project does not reference that assembly.
        /// </summary>
        static string Assina(string xml, string id, X509Certificate2 certificado)
        {
            var documento = new XmlDocument();
            documento.LoadXml(xml);
            var security = Assembly.Load("System.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            Func<string, object[], object> novo = (tipo, argumentos) => Activator.CreateInstance(security.GetType("System.Security.Cryptography.Xml." + tipo), argumentos);
            object assinatura = novo("SignedXml", new object[] { documento });
            object referencia = novo("Reference", new object[] { "#" + id });
            object keyInfo = novo("KeyInfo", new object[0]);
            Call(referencia, "AddTransform", novo("XmlDsigEnvelopedSignatureTransform", new object[0]));
            Call(referencia, "AddTransform", novo("XmlDsigC14NTransform", new object[0]));
            Call(keyInfo, "AddClause", novo("KeyInfoX509Data", new object[] { certificado }));
            assinatura.GetType().GetProperty("SigningKey").SetValue(assinatura, certificado.GetRSAPrivateKey());
            assinatura.GetType().GetProperty("KeyInfo").SetValue(assinatura, keyInfo);
            Call(assinatura, "AddReference", referencia);
            Call(assinatura, "ComputeSignature");
            documento.DocumentElement.AppendChild(documento.ImportNode((XmlElement)Call(assinatura, "GetXml"), true));
            return documento.DocumentElement.OuterXml;
        }

        static object Call(object alvo, string metodo, params object[] argumentos)
        {
            return alvo.GetType().GetMethod(metodo, Array.ConvertAll(argumentos, a => a.GetType())).Invoke(alvo, argumentos);
        }

        /// <summary>The first tag's text after the start of an element, "-" when either is missing.</summary>
        static string Valor(string xml, string inicio, string tag)
        {
            int i = xml == null ? -1 : xml.IndexOf(inicio);
            int j = i < 0 ? -1 : xml.IndexOf("<" + tag + ">", i);
            return j < 0 ? "-" : xml.Substring(j + tag.Length + 2, xml.IndexOf("</" + tag + ">", j) - j - tag.Length - 2);
        }
    }
}
