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
    }
}
