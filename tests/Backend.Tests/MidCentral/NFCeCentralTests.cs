using System;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.WebAPI.Client.Controllers;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// An NFC-e through the central MIDe API (130's api/NFCWebApi, 048's NFC, 102's SEFAZ client) at the SEFAZ stand-in.
    /// </summary>
    public class NFCeCentralTests
    {
        /// <summary>
        /// The sale a POS sends (the note's data as JSON, no XML, no key) is made into the NFC-e, signed with the emitter's
        /// certificate and authorized (100, with the SEFAZ's protocol and the QR code made with the emitter's CSC); MID6601
        /// records it authorized with that protocol.
        /// </summary>
        [Fact]
        public void AnNFCeSentByAPosIsAuthorized()
        {
            using (var api = new CentralApi())
            {
                // The emitter's NFC-e in normal service (1, not in off-line contingency) and its CSC (a token of its NFC-e product,
                // id 1 at the state), which the QR code is made with.
                api.Site.Execute("UPDATE MID_CADASTRO_PRODUTO SET LX_SITUACAO_SERVICO = 1 WHERE ID_PRODUTO_FK = 2");
                api.Site.Execute("INSERT INTO MID_TOKEN (ID_TOKEN, INATIVO, ID_TOKEN_GOV, DATA_VALIDADE, TOKEN, ID_CADASTRO_MATRIZ_FK, ID_GPECON_FK, ID_PRODUTO, ID_UF_FK, "
                    + "TBC_GRUPO_ECONOMICO_ID_GPECON, MID_CADASTRO_ID_CADASTRO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES "
                    + "('6f1c6a5e-0000-4000-8000-0000000000e1', 0, 1, '2030-12-31 00:00:00', 'A1B2C3D4E5F60718293A4B5C6D7E8F90A1B2', 100, 1, 2, 35, 1, 100, 35)");
                api.Site.Execute("INSERT INTO MID_TOKEN_CADASTRO (ID_CADASTRO_EMISSOR, INATIVO, ID_TOKEN, MID_CADASTRO_ID_CADASTRO) VALUES (100, 0, '6f1c6a5e-0000-4000-8000-0000000000e1', 100)");

                // The sale as the POS's JSON, read into 049's DadosNFCe and sent by 032's typed client.
                var venda = JsonConvert.DeserializeObject<DadosNFCe>(JsonConvert.SerializeObject(new
                {
                    CNPJ = CentralApi.Cnpj, tpAmb = 2, versao = "4.00", serie = 1, nNF = 7, natOp = "VENDA", tpEmis = 1, tpImp = 4, finNFe = 1, IndPres = 1, idDest = 1,
                    dhEmi = DateTimeOffset.Now.AddMinutes(-1).ToString("yyyy-MM-dd'T'HH:mm:sszzz"), CRT = "3", vProd = 10.0, vNF = 10.0,
                    ItemNFCeList = new[] { new { nItem = 1, cProd = "001", xProd = "CAFE", cEAN = "SEM GTIN", cEANTrib = "SEM GTIN", NCM = "09012100", CFOP = 5102, uCom = "UN", qCom = 1,
                        vUnCom = 10.0, vProd = 10.0, uTrib = "UN", qTrib = 1, vUnTrib = 10.0, orig = 0, CST_CSOSN = "00", modBC = 3, vBC = 0, pICMS = 0, vICMS = 0, CST_PIS = "07", CST_COF = "07" } },
                    PagNFCeList = new[] { new { tPag = 1, vPag = 10.0 } }
                }));
                var client = new NFCWebApi(api.Site.Url);
                client.SetHeaders(api.Headers);
                var retorno = client.EnviaNFCe(venda);
                Assert.True(retorno.cStat == "100", retorno.xMotivo);
                string chave = retorno.chNFe;
                Assert.StartsWith("35" + DateTime.Now.ToString("yyMM") + CentralApi.Cnpj + "65001000000007", chave);
                var nota = api.NotaNaSefaz(chave);
                Assert.NotNull(nota);
                Assert.Equal(nota.NProt, retorno.nProt);
                Assert.Contains("chNFe=" + chave, retorno.xUrlDanfe);

                Assert.Equal(1L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_NFC WHERE NF_NUMERO = 7 AND NF_SERIE = '1' AND ID_CADASTRO_EMISSOR_FK = 100 "
                    + "AND CHAVE_ACESSO_RECEBIDA = '" + chave + "' AND LX_STATUS_NOTA = 2 AND COD_STATUS = '100' AND PROTOCOLO_AUTORIZACAO = '" + nota.NProt + "' AND QRCODE = '" + retorno.xUrlDanfe + "'")));
            }
        }

        /// <summary>
        /// The share of a note's last situation (api/NFCWebApi/GetXmlCompartilhamentoUltimaSituacao) for a cancelled NFC-e
        /// whose cancellation event is not in MID_NOTA_NFC_EVENTO answers an empty list (the note is known, there is
        /// nothing to share) instead of failing.
        /// </summary>
        [Fact]
        public void ACancelledNFCeWithoutItsEventIsSharedAsAnEmptyList()
        {
            using (var api = new CentralApi())
            {
                api.Site.Execute("UPDATE MID_CADASTRO_PRODUTO SET LX_SITUACAO_SERVICO = 1 WHERE ID_PRODUTO_FK = 2");
                api.Site.Execute("INSERT INTO MID_TOKEN (ID_TOKEN, INATIVO, ID_TOKEN_GOV, DATA_VALIDADE, TOKEN, ID_CADASTRO_MATRIZ_FK, ID_GPECON_FK, ID_PRODUTO, ID_UF_FK, "
                    + "TBC_GRUPO_ECONOMICO_ID_GPECON, MID_CADASTRO_ID_CADASTRO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES "
                    + "('6f1c6a5e-0000-4000-8000-0000000000e1', 0, 1, '2030-12-31 00:00:00', 'A1B2C3D4E5F60718293A4B5C6D7E8F90A1B2', 100, 1, 2, 35, 1, 100, 35)");
                api.Site.Execute("INSERT INTO MID_TOKEN_CADASTRO (ID_CADASTRO_EMISSOR, INATIVO, ID_TOKEN, MID_CADASTRO_ID_CADASTRO) VALUES (100, 0, '6f1c6a5e-0000-4000-8000-0000000000e1', 100)");
                var venda = JsonConvert.DeserializeObject<DadosNFCe>(JsonConvert.SerializeObject(new
                {
                    CNPJ = CentralApi.Cnpj, tpAmb = 2, versao = "4.00", serie = 1, nNF = 8, natOp = "VENDA", tpEmis = 1, tpImp = 4, finNFe = 1, IndPres = 1, idDest = 1,
                    dhEmi = DateTimeOffset.Now.AddMinutes(-1).ToString("yyyy-MM-dd'T'HH:mm:sszzz"), CRT = "3", vProd = 10.0, vNF = 10.0,
                    ItemNFCeList = new[] { new { nItem = 1, cProd = "001", xProd = "CAFE", cEAN = "SEM GTIN", cEANTrib = "SEM GTIN", NCM = "09012100", CFOP = 5102, uCom = "UN", qCom = 1,
                        vUnCom = 10.0, vProd = 10.0, uTrib = "UN", qTrib = 1, vUnTrib = 10.0, orig = 0, CST_CSOSN = "00", modBC = 3, vBC = 0, pICMS = 0, vICMS = 0, CST_PIS = "07", CST_COF = "07" } },
                    PagNFCeList = new[] { new { tPag = 1, vPag = 10.0 } }
                }));
                var client = new NFCWebApi(api.Site.Url);
                client.SetHeaders(api.Headers);
                var retorno = client.EnviaNFCe(venda);
                Assert.True(retorno.cStat == "100", retorno.xMotivo);
                api.Site.Execute("UPDATE MID_NOTA_NFC SET LX_STATUS_NOTA = 4, INDICA_CANCELADA = 1, PROTOCOLO_CANCELAMENTO = '135260000000001' WHERE CHAVE_ACESSO_RECEBIDA = '" + retorno.chNFe + "'");

                var xmls = client.GetXmlCompartilhamentoUltimaSituacao(new DadosConsulta { CNPJ = CentralApi.Cnpj, nNF = 8, serie = 1, tpAmb = 2 });

                Assert.NotNull(xmls);
                Assert.Empty(xmls);
            }
        }
    }
}
