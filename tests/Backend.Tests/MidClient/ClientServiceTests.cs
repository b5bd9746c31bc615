using System;
using System.Linq;
using System.Net;
using Backend.Tests.MidCentral;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// The store client's service (040) started by mono-service, as the POS calls it at http://localhost:PORT, handing its
    /// calls on to the central MIDe API (CentralApi, with the SEFAZ stand-in).
    /// </summary>
    [Collection("ClientDatabase")]
    public class ClientServiceTests
    {
        /// <summary>
        /// A sale the POS sends is authorized through the client (100, the SEFAZ's protocol), the client's query answers it
        /// authorized, its cancellation is homologated (135, the SEFAZ then knows it cancelled), and the SEFAZ status codes
        /// the client updates from the central list the authorized code.
        /// </summary>
        [Fact]
        public void AnNFCeIsIssuedConsultedAndCancelledThroughTheRunningService()
        {
            using (var central = new CentralApi())
            {
                central.NFCeInService();

                using (var client = new ClientServiceRun(central))
                {
                    var autoriza = client.Post("NFCe/Autoriza", new
                    {
                        CNPJ = CentralApi.Cnpj, tpAmb = 2, versao = "4.00", serie = 1, nNF = 7, natOp = "VENDA", tpEmis = 1, tpImp = 4, finNFe = 1, IndPres = 1, idDest = 1,
                        dhEmi = DateTimeOffset.Now.AddMinutes(-1).ToString("yyyy-MM-dd'T'HH:mm:sszzz"), CRT = "3", vProd = 10.0, vNF = 10.0,
                        ItemNFCeList = new[] { new { nItem = 1, cProd = "001", xProd = "CAFE", cEAN = "SEM GTIN", cEANTrib = "SEM GTIN", NCM = "09012100", CFOP = 5102, uCom = "UN", qCom = 1,
                            vUnCom = 10.0, vProd = 10.0, uTrib = "UN", qTrib = 1, vUnTrib = 10.0, orig = 0, CST_CSOSN = "00", modBC = 3, vBC = 0, pICMS = 0, vICMS = 0, CST_PIS = "07", CST_COF = "07" } },
                        PagNFCeList = new[] { new { tPag = 1, vPag = 10.0 } }
                    });
                    Assert.True(autoriza.Status == HttpStatusCode.OK, autoriza.Body);
                    var retorno = JObject.Parse(autoriza.Body);
                    Assert.True((string)retorno["cStat"] == "100", autoriza.Body);
                    string chave = (string)retorno["chNFe"];
                    var nota = central.NotaNaSefaz(chave);
                    Assert.NotNull(nota);
                    Assert.Equal(nota.NProt, (string)retorno["nProt"]);

                    var consulta = client.Post("NFCe/Consulta", new { CNPJ = CentralApi.Cnpj, nNF = 7, serie = 1, tpAmb = 2, ConsultaSefaz = true });
                    Assert.True((string)JObject.Parse(consulta.Body)["cStat"] == "100", consulta.Body);

                    var cancela = client.Post("NFCe/Cancela", new
                    {
                        chNFe = chave, tpEvento = 110111, xJust = "Venda cancelada pelo cliente", Protocolo = nota.NProt, tpAmb = 2, versao = "4.00",
                        dhEvento = DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz")
                    });
                    Assert.True((string)JObject.Parse(cancela.Body)["cStat"] == "135", cancela.Body);
                    Assert.Equal("101", central.NotaNaSefaz(chave).CStat);

                    var status = client.Post("Mid/ListaCodigosStatusSefaz?forcarAtualizacao=true", new { });
                    Assert.True(status.Status == HttpStatusCode.OK, status.Body);
                    Assert.Contains(JArray.Parse(status.Body), it => (string)it["cod_status_sefaz"] == "100" && (string)it["descr_status_sefaz"] == "Autorizado o uso da NF-e");
                }
            }
        }

        /// <summary>
        /// A CF-e the SAT answered while the central was out of reach (its row pending in the client's contingency, with the
        /// SAT's answer as the device gave it) is sent to the central from the contingency screen: the central keeps it as
        /// authorized by the SAT and the row is closed.
        /// </summary>
        [Fact]
        public void ACFeTheSATAnsweredInContingencyIsSentToTheCentralFromTheScreen()
        {
            using (var central = new CentralApi())
            using (var client = new ClientServiceRun(central))
            {
                // The emitter's CF-e (product 7) in normal service.
                central.Site.Execute("INSERT INTO MID_PRODUTO (ID_PRODUTO, DESCR_PRODUTO, INATIVO, LX_TIPO_PRODUTO) VALUES (7, 'CF-e', 0, 7)");
                central.Site.Execute("INSERT INTO MID_CADASTRO_PRODUTO (ID_CADASTRO_PRODUTO, ID_CADASTRO_FK, ID_PRODUTO_FK, DATA_INICIO_UTLIZACAO, DATA_FINAL_UTILIZACAO, INATIVO, LX_AMBIENTE, LX_SITUACAO_SERVICO, "
                    + "INDICA_CONTINGENCIA_AUTO, INDICA_AUTORIZA_SINCRONO, TEMPO_GUARDA, MID_CADASTRO_ID_CADASTRO, MID_PRODUTO_ID_PRODUTO) VALUES "
                    + "('6f1c6a5e-0000-4000-8000-000000000007', 100, 7, '2026-01-01 00:00:00', '2030-12-31 00:00:00', 0, 2, 1, 0, 0, 60, 100, 7)");
                string chave = "35" + DateTime.Now.ToString("yyMM") + CentralApi.Cnpj + "59" + "900001231" + "000123" + "123456" + "0";
                string xml = "<CFe><infCFe Id=\"CFe" + chave + "\" versao=\"0.07\"><ide><cUF>35</cUF><cNF>123456</cNF><mod>59</mod><nserieSAT>900001231</nserieSAT><nCFe>000123</nCFe>"
                    + "<dEmi>" + DateTime.Now.ToString("yyyyMMdd") + "</dEmi><hEmi>101500</hEmi><cDV>0</cDV><tpAmb>2</tpAmb><numeroCaixa>001</numeroCaixa></ide>"
                    + "<emit><CNPJ>" + CentralApi.Cnpj + "</CNPJ><xNome>Loja Um Ltda</xNome><IE>111111111111</IE></emit><total><vCFe>10.00</vCFe></total></infCFe></CFe>";
                string respostaSAT = "123456|06000|0000|Emitido com sucesso + conteudo notas.|||" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(xml))
                    + "|" + DateTime.Now.ToString("yyyyMMdd") + "101500|CFe" + chave + "|10.00||QRCODE";
                using (var connection = new System.Data.SQLite.SQLiteConnection("data source=" + System.IO.Path.Combine(client.Root, "client", "Database", "ClientDB.sqlite")))
                {
                    connection.Open();
                    ClientServiceRun.Execute(connection, "INSERT INTO autorizacoesPendentes (Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, Lx_status, Id_emit, retorno_SAT) "
                        + "SELECT 1, 7, '', @p0, @p0, '123', 'S00123', 1, Id_emit, @p1 FROM emit WHERE CNPJ = @p2", DateTime.Now, Beltaro.Mid_e.Client.BLL.Common.Util.EncodeToZIP(respostaSAT), CentralApi.Cnpj);
                }

                var envio = client.Post("NFCe/AutorizaContingenciaSATTela?idContingencia=1", new { });
                Assert.True(envio.Status == HttpStatusCode.OK, envio.Body);
                Assert.True((string)JObject.Parse(envio.Body)["cStat"] == "M0057", envio.Body);
                Assert.Equal(chave, central.Site.Scalar("SELECT CHAVE_ACESSO_RECEBIDA FROM MID_NOTA_NFC WHERE NUMERO_SERIE_SAT = '900001231' AND NF_NUMERO = 123"));
                using (var connection = new System.Data.SQLite.SQLiteConnection("data source=" + System.IO.Path.Combine(client.Root, "client", "Database", "ClientDB.sqlite")))
                using (var command = new System.Data.SQLite.SQLiteCommand("SELECT Lx_status FROM autorizacoesPendentes WHERE Id_autorizacao = 1", connection))
                {
                    connection.Open();
                    Assert.Equal(3L, Convert.ToInt64(command.ExecuteScalar()));
                }
            }
        }

        /// <summary>
        /// A sale of an emitter the client does not hold is answered by the client itself (the emitter is not registered,
        /// and the main emitter gives no access to load it from the central): nothing reaches the central or the SEFAZ.
        /// </summary>
        [Fact]
        public void ASaleOfAnEmitterTheClientDoesNotHoldIsRefusedBeforeTheCentral()
        {
            using (var central = new CentralApi())
            using (var client = new ClientServiceRun(central))
            {
                var autoriza = client.Post("NFCe/Autoriza", new { CNPJ = "99888777000166", tpAmb = 2, versao = "4.00", serie = 1, nNF = 8, vNF = 10.0 });

                Assert.True(autoriza.Status == HttpStatusCode.OK, autoriza.Body);
                Assert.StartsWith("Emissor não está cadastrado", (string)JObject.Parse(autoriza.Body)["xMotivo"]);
                Assert.Equal(0L, Convert.ToInt64(central.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_NFC")));
            }
        }

        /// <summary>
        /// The SAT's end-to-end test with its sale data and activation code as path segments reaches TesteFimAFim (the
        /// session-number query's four-segment route takes only its own action) and answers with the SAT's result.
        /// </summary>
        [Fact]
        public void AFourSegmentEndToEndTestRequestReachesTheSATsEndToEndTest()
        {
            using (var central = new CentralApi())
            using (var client = new ClientServiceRun(central))
            {
                var teste = client.Get("SAT/TesteFimAFim/venda/123456789");

                Assert.True(teste.Status == HttpStatusCode.OK, teste.Body);
                Assert.NotNull((string)JObject.Parse(teste.Body)["cStat"]);
            }
        }

        /// <summary>
        /// An encrypted sale whose text the client cannot decrypt is refused with M9999 and a fixed message: the exception's
        /// text and stack trace stay in the client's log and do not reach the POS.
        /// </summary>
        [Fact]
        public void AnEncryptedSaleTheClientCannotDecryptIsRefusedWithoutTheExceptionText()
        {
            using (var central = new CentralApi())
            using (var client = new ClientServiceRun(central))
            {
                var autoriza = client.Post("NFCeCripto/Autoriza", new { indice = 1, texto = "venda-sem-criptografia!" });

                Assert.True(autoriza.Status == HttpStatusCode.OK, autoriza.Body);
                var retorno = JObject.Parse(autoriza.Body);
                Assert.Equal("M9999", (string)retorno["cStat"]);
                Assert.DoesNotContain("Exception", (string)retorno["xMotivo"]);
            }
        }
    }
}
