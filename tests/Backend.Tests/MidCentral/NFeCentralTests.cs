using System;
using System.Net;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.WebAPI.Client.Controllers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SefazServer;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// An NF-e through the central MIDe API (130's api/NFWebApi, 048's NF, 102's SEFAZ clients) at the SEFAZ stand-in.
    /// </summary>
    public class NFeCentralTests
    {
        /// <summary>
        /// The note the ERP sends, unsigned, is signed with the emitter's certificate and authorized (100, with the
        /// SEFAZ's protocol), recorded as authorized in MID6601; its query answers it authorized; its cancellation is
        /// homologated (135), the SEFAZ then knows it cancelled (101) and MID6601 records it cancelled, with the
        /// cancellation's protocol that its query then answers.
        /// </summary>
        [Fact]
        public void AnNFeIsAuthorizedConsultedAndCancelled()
        {
            using (var api = new CentralApi())
            {
                string chave = Chave(1);
                var client = new NFWebApi(api.Site.Url);
                client.SetHeaders(api.Headers);
                var retorno = client.EnviaNFe(new DadosXml { xml = Nota(chave, 1) });
                Assert.True(retorno.cStat == "100", retorno.xMotivo);
                var nota = api.NotaNaSefaz(chave);
                Assert.NotNull(nota);
                Assert.Equal(nota.NProt, retorno.nProt);
                Assert.Equal(2L, Convert.ToInt64(api.Site.Scalar("SELECT LX_STATUS_NOTA FROM MID_NOTA_NFE WHERE CHAVE_ACESSO_RECEBIDA = '" + chave + "'"))); // authorized
                Assert.Equal(nota.NProt, api.Site.Scalar("SELECT PROTOCOLO_AUTORIZACAO FROM MID_NOTA_NFE WHERE CHAVE_ACESSO_RECEBIDA = '" + chave + "'"));
                // its links stand in the FK columns: the emitter and its group, and its batch's note and service
                Assert.Equal("100/1", api.Site.Scalar("SELECT ID_CADASTRO_EMISSOR_FK || '/' || ID_GPECON_FK FROM MID_NOTA_NFE WHERE CHAVE_ACESSO_RECEBIDA = '" + chave + "'"));
                Assert.Equal(0L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_LOTE l JOIN MID_NOTA_NFE n ON n.ID_NOTA = l.ID_NOTA_FK WHERE n.CHAVE_ACESSO_RECEBIDA = '" + chave + "' AND l.ID_SERVICO_DETALHE_FK = 0")));
                Assert.NotEqual(0L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_LOTE l JOIN MID_NOTA_NFE n ON n.ID_NOTA = l.ID_NOTA_FK WHERE n.CHAVE_ACESSO_RECEBIDA = '" + chave + "'")));

                var consulta = client.ConsultaNFe(new DadosConsulta { nNF = 1, serie = 1, CNPJ = CentralApi.Cnpj, tpAmb = 2, ConsultaSefaz = true });
                Assert.True(consulta.cStat == "100", consulta.xMotivo);

                var cancelamento = client.CancelaNFe(new DadosEvento
                {
                    chNFe = chave, tpEvento = 110111, xJust = "Nota emitida em duplicidade", Protocolo = nota.NProt, tpAmb = 2, versao = "4.00",
                    dhEvento = DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz")
                });
                Assert.True(cancelamento.cStat == "135", cancelamento.xMotivo);
                Assert.Equal("101", api.NotaNaSefaz(chave).CStat);
                Assert.Equal(4L, Convert.ToInt64(api.Site.Scalar("SELECT LX_STATUS_NOTA FROM MID_NOTA_NFE WHERE CHAVE_ACESSO_RECEBIDA = '" + chave + "'"))); // cancelled
                Assert.Equal(cancelamento.nProt, api.Site.Scalar("SELECT PROTOCOLO_CANCELAMENTO FROM MID_NOTA_NFE WHERE CHAVE_ACESSO_RECEBIDA = '" + chave + "'"));

                // its query answers the cancellation's own protocol (retEvento's, not the one its event names), also in the event rows
                consulta = client.ConsultaNFe(new DadosConsulta { nNF = 1, serie = 1, CNPJ = CentralApi.Cnpj, tpAmb = 2, ConsultaSefaz = true });
                Assert.Equal(cancelamento.nProt, consulta.nProt);
                Assert.Equal(cancelamento.nProt, api.Site.Scalar("SELECT PROTOCOLO_CANCELAMENTO FROM MID_NOTA_NFE WHERE CHAVE_ACESSO_RECEBIDA = '" + chave + "'"));
                Assert.Equal(0L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_NFE_EVENTO WHERE PROTOCOLO_EVENTO <> '" + cancelamento.nProt + "'")));
            }
        }

        /// <summary>
        /// 130's authorization check stays in force: a note sent without the signed-in client's headers is refused
        /// (M9999, access denied), and neither the SEFAZ nor MID6601 receive it.
        /// </summary>
        [Fact]
        public void RefusesANoteFromAnUnsignedCaller()
        {
            using (var api = new CentralApi())
            {
                string chave = Chave(2);
                var recusa = api.Site.Send("api/NFWebApi/EnviaNFe", JsonConvert.SerializeObject(new { xml = Nota(chave, 2) }));
                Assert.True(recusa.Status == HttpStatusCode.OK, recusa.Body);
                var retorno = JObject.Parse(recusa.Body);
                Assert.Equal("M9999", (string)retorno["cStat"]);
                Assert.Contains("Acesso negado", (string)retorno["xMotivo"]);
                Assert.Null(api.NotaNaSefaz(chave));
                Assert.Equal(0L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_NFE")));
            }
        }

        /// <summary>
        /// A number range to void (RecebeNotasProcessoIncompleto) sent by the user of the emitter's own solution, from
        /// that solution's address, is accepted and queued; the incoming note a client lists (BuscaNotasDeEntrada) and
        /// sends back (InformaEntradaDeNotas) is marked processed, and no other.
        /// </summary>
        [Fact]
        public void TheEmittersSolutionQueuesAVoidAndIncomingNotesAreMarkedProcessed()
        {
            using (var api = new CentralApi())
            {
                api.Site.Execute("INSERT INTO MID_SOLUCAO (ID_SOLUCAO, SOLUCAO, UID_USUARIO) VALUES (1, 'Loja', '" + api.Headers["CurrentUser"] + "')");
                api.Site.Execute("INSERT INTO MID_SOLUCAO_IP (ID_IP, ID_SOLUCAO, ENDERECO_IP) VALUES (1, 1, '127.0.0.1')");
                api.Site.Execute("UPDATE MID_PFJ SET ID_SOLUCAO = 1 WHERE ID_MID_PFJ = 100");
                var inutilizar = api.Send("api/MIDWebApi/RecebeNotasProcessoIncompleto", "{ \"CNPJ\": \"" + CentralApi.Cnpj + "\", \"nNF\": 5, \"nNF_Fim\": 6, \"serie\": 1, \"IdProduto\": 1, \"xJust\": \"Numeracao nao utilizada\" }");
                Assert.True(inutilizar.Status == HttpStatusCode.OK, inutilizar.Body);
                Assert.Equal(1L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_NOTA_PROCESSO_INCOMPLETO WHERE ID_CADASTRO_EMISSOR = 100 AND NF_NUMERO = 5 AND NF_NUMERO_FIM = 6")));

                api.Site.Execute("INSERT INTO MID_NOTA_ENTRADA (ID_NOTA, NF_CNPJ_TERCEIRO, NF_EMISSAO, NF_NUMERO, NF_SERIE, XML_RECEBIDO, LX_STATUS_HUBFISCAL, LX_STATUS_NOTA, ID_CADASTRO_DESTINATARIO_FK, ID_GPECON_FK) "
                    + "VALUES (7, '99999999000191', '2026-01-02 00:00:00', 10, '1', '<nfeProc/>', 1, 2, 100, 1), (8, '99999999000191', '2026-01-02 00:00:00', 11, '1', '<nfeProc/>', 1, 2, 100, 1)");
                var entrada = api.Send("api/MIDWebApi/BuscaNotasDeEntrada", "{ \"Numero\": 11 }");
                Assert.True(entrada.Status == HttpStatusCode.OK, entrada.Body);
                var informa = api.Send("api/MIDWebApi/InformaEntradaDeNotas", entrada.Body);
                Assert.True(informa.Status == HttpStatusCode.OK || informa.Status == HttpStatusCode.NoContent, informa.Body);
                Assert.Equal("1/3", api.Site.Scalar("SELECT group_concat(LX_STATUS_HUBFISCAL, '/') FROM (SELECT LX_STATUS_HUBFISCAL FROM MID_NOTA_ENTRADA ORDER BY ID_NOTA)")); // only the listed one processed
            }
        }

        static string Chave(int numero)
        {
            string chave = "35" + DateTime.Now.ToString("yyMM") + CentralApi.Cnpj + "55" + "001" + numero.ToString().PadLeft(9, '0') + "1" + "00000042";
            return chave + Sefaz.DigitoVerificador(chave);
        }

        /// <summary>A sale of one item to a company in SP, as the ERP writes it (NF-e 4.00, homologation, unsigned).</summary>
        static string Nota(string chave, int numero)
        {
            return "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\">"
                + "<ide><cUF>35</cUF><cNF>00000042</cNF><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>" + numero + "</nNF>"
                + "<dhEmi>" + DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz") + "</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>3550308</cMunFG><tpImp>1</tpImp>"
                + "<tpEmis>1</tpEmis><cDV>" + chave[43] + "</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>0</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>ERP 1.0</verProc></ide>"
                + "<emit><CNPJ>" + CentralApi.Cnpj + "</CNPJ><xNome>Loja Um Ltda</xNome><xFant>Loja Um</xFant><enderEmit><xLgr>Rua A</xLgr><nro>1</nro><xBairro>Centro</xBairro>"
                + "<cMun>3550308</cMun><xMun>Sao Paulo</xMun><UF>SP</UF><CEP>01001000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais></enderEmit><IE>111111111111</IE><CRT>3</CRT></emit>"
                + "<dest><CNPJ>99999999000191</CNPJ><xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome><enderDest><xLgr>Rua B</xLgr><nro>2</nro><xBairro>Centro</xBairro>"
                + "<cMun>3550308</cMun><xMun>Sao Paulo</xMun><UF>SP</UF><CEP>01002000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais></enderDest><indIEDest>9</indIEDest><email>compras@cliente.com.br</email></dest>"
                + "<det nItem=\"1\"><prod><cProd>001</cProd><cEAN>SEM GTIN</cEAN><xProd>CAMISETA</xProd><NCM>61091000</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>1.0000</qCom>"
                + "<vUnCom>100.00</vUnCom><vProd>100.00</vProd><cEANTrib>SEM GTIN</cEANTrib><uTrib>UN</uTrib><qTrib>1.0000</qTrib><vUnTrib>100.00</vUnTrib><indTot>1</indTot></prod>"
                + "<imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>100.00</vBC><pICMS>18.00</pICMS><vICMS>18.00</vICMS></ICMS00></ICMS>"
                + "<PIS><PISNT><CST>07</CST></PISNT></PIS><COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS></imposto></det>"
                + "<total><ICMSTot><vBC>100.00</vBC><vICMS>18.00</vICMS><vICMSDeson>0.00</vICMSDeson><vFCP>0.00</vFCP><vBCST>0.00</vBCST><vST>0.00</vST><vFCPST>0.00</vFCPST><vFCPSTRet>0.00</vFCPSTRet>"
                + "<vProd>100.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vIPIDevol>0.00</vIPIDevol><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS>"
                + "<vOutro>0.00</vOutro><vNF>100.00</vNF></ICMSTot></total><transp><modFrete>9</modFrete></transp>"
                + "<pag><detPag><tPag>01</tPag><vPag>100.00</vPag></detPag></pag></infNFe></NFe>";
        }
    }
}
