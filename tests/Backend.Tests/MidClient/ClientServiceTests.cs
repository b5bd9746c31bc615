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
                // The emitter's NFC-e in normal service and its CSC, as NFCeCentralTests sets them.
                central.Site.Execute("UPDATE MID_CADASTRO_PRODUTO SET LX_SITUACAO_SERVICO = 1 WHERE ID_PRODUTO_FK = 2");
                central.Site.Execute("INSERT INTO MID_TOKEN (ID_TOKEN, INATIVO, ID_TOKEN_GOV, DATA_VALIDADE, TOKEN, ID_CADASTRO_MATRIZ_FK, ID_GPECON_FK, ID_PRODUTO, ID_UF_FK, "
                    + "TBC_GRUPO_ECONOMICO_ID_GPECON, MID_CADASTRO_ID_CADASTRO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES "
                    + "('6f1c6a5e-0000-4000-8000-0000000000e1', 0, 1, '2030-12-31 00:00:00', 'A1B2C3D4E5F60718293A4B5C6D7E8F90A1B2', 100, 1, 2, 35, 1, 100, 35)");
                central.Site.Execute("INSERT INTO MID_TOKEN_CADASTRO (ID_CADASTRO_EMISSOR, INATIVO, ID_TOKEN, MID_CADASTRO_ID_CADASTRO) VALUES (100, 0, '6f1c6a5e-0000-4000-8000-0000000000e1', 100)");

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

                    var status = client.Get("Mid/ListaCodigosStatusSefaz?forcarAtualizacao=true");
                    Assert.True(status.Status == HttpStatusCode.OK, status.Body);
                    Assert.Contains(JArray.Parse(status.Body), it => (string)it["cod_status_sefaz"] == "100");
                }
            }
        }
    }
}
