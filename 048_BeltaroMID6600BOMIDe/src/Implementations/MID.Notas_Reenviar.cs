/*
 * Decides whether a stored NF-e or NFC-e XML should be sent again and, if it passes every check,
 * rebuilds and sends it. The method strips the XML declaration and skips anything that is not an
 * authorization. It then applies rules for status codes 999, 215/225 and 402 using the note's
 * batch history, cleans and optionally schema-validates the XML, and skips notes that are already
 * queued or have a newer batch. Last it checks the certificate and sends through NFC, with a QR
 * code built from the CSC token, or through NF. It relies on instance state set elsewhere in the
 * class, above all iIDNOTA and the detail-id lists, and reports problems through sMensagem_Erro
 * and bArquivo_Erro.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using System.IO.Compression;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : DadosPdvDS.InterfaceMID
    {
        #region Notas_Reenviar
        /// <summary>
        /// Returns false when the XML is empty, an online NFC-e has a status other than 999, the
        /// NCM is all zeros on 215/225, schema validation fails, a 402 note has more than ten
        /// batches, the CSC or certificate is missing in cleanup mode or on notes over 31 days old,
        /// or the response is M0704, M0060 or an old note's give-up code; every other path, skips
        /// included, returns true.
        /// </summary>
        private Boolean Notas_Reenviar(int idProduto, String CodStatus, String XmlRecebido, int IdCadastro, System.DateTime dtDataLote, DateTime dtBaseCertificado, Boolean bValidar_Schema, DateTime dhRecepcao, byte LXStatusNota_Atual, DateTime dtEmissao)
        {

            // Stays null unless a send branch assigns it; the branch without a token returns
            // early, so the cStat reads below only run after a send.
            MID6600.BO.DadosPdvDS.RetornoPadrao XMLRetornado = null;

            // Resets the shared error outputs so values from a previous note do not carry over to
            // this call.
            sMensagem_Erro = "";
            bArquivo_Erro = false;
            if (XmlRecebido.IsNullOrEmpty())
            {
                bArquivo_Erro = true;
                sMensagem_Erro = "Nota sem XML Recebido";
                return false;
            }
            // Only this exact UTF-8 declaration is removed, so the prefix checks below find the
            // root element at index 0; any other declaration makes the note fall into the
            // non-authorization path.
            if (XmlRecebido.Contains("<?xml version=\"1.0\" encoding=\"UTF-8\"?>"))
            {
                XmlRecebido = XmlRecebido.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
            }

            // Inutilization documents are treated as done without sending; the length guard keeps
            // Substring from throwing on short strings.
            if (XmlRecebido.Length >= 9 && XmlRecebido.Substring(0, 9) == "<inutNFe ")
            {
                return true;
            }

            // Any root other than "<NFe " (note the trailing space) is logged to the error log and
            // returns true, so it is not resent.
            if (XmlRecebido.Length < 5 || XmlRecebido.Substring(0, 5) != "<NFe ")
            {
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Não é autorização", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);
                return true;
            }

            #region Não trazer notas de ontem online e com erro 999  
            // DateTime.Today is midnight, so DataLote > dtHoje selects today's batches and
            // DataLote < dtHoje earlier ones.
            DateTime dtHoje = DateTime.Today;

            // One rules instance serves every batch-history query below and is disposed when the
            // block ends, just before the final return.
            using (Beltaro.MID6601.BO.Classes.MidNotaLoteRules oNotaLoteRules = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
            {
                if (idProduto == Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.GetHashCode())
                {
                    // Without the contingency timestamp tag dhCont the NFC-e was issued online.
                    if (!XmlRecebido.Contains("<dhCont>"))
                    {
                        if (CodStatus == "999")
                        {
                            // Counts today's key-lookup batches for this note; the result decides
                            // between cleaning old batches and marking the note incomplete.
                            Int32 iTotal = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && f.DataLote > dtHoje && lstIdDetalhe_Consulta_Chave.Contains(f.IdServicoDetalhe)).Count();
                            // Example: 4 batches today logs the repeated failure and deletes older
                            // batches; 3 or fewer sets the status to PROCESSO_INCOMPLETO instead.
                            if (!iTotal.IsNullOrEmpty() && iTotal > 3)
                            {
                                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Já tentado 3 vezes no dia nota online e sefaz continua retornando erro", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);

                                // Only batches dated before today are deleted, so today's attempts
                                // stay and keep counting toward the limit.
                                var query = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && f.DataLote < dtHoje && lstIdDetalhe_Consulta_Chave.Contains(f.IdServicoDetalhe)).Select(f => f.IdNotaLote).ToList();

                                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService svcLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService();

                                // IsSecure is set before the deletes, which are queued one by one
                                // and committed together by SaveCustomChanges.
                                svcLote.IsSecure = true;
                                foreach (int idNotaLote in query)
                                {
                                    svcLote.DeleteMidNotaLote(new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote() { IdNotaLote = idNotaLote });
                                }
                                svcLote.SaveCustomChanges();
                                svcLote.Dispose();
                            }
                            else
                            {
                                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Nota foi colocada em Processo Incompleto", "IdNota=" + iIDNOTA, sNome_Arquivo_Log);

                                // Only IdNota and the new status are filled in before the entity
                                // is passed to UpdateNotaNFC.
                                Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc oNota = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc();
                                oNota.IdNota = iIDNOTA;
                                oNota.LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                                Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc oNotaNFC = oNota;

                                Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oNotaNFC, true);
                            }
                            // Both 999 sub-branches end here with true and send nothing.
                            return true;
                        }
                        else
                        {
                            // An online NFC-e whose status is not 999 returns false without any
                            // further checks.
                            return false;
                        }
                    }
                    else
                    {
                        // Contingency NFC-e with 999: it only acts when the current status is
                        // PROCESSO_INCOMPLETO; any other status goes straight on to the checks
                        // below.
                        if (CodStatus == "999")
                        {
                            if (LXStatusNota_Atual == Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value))
                            {
                                // 300 minutes is five hours. A note received before that cutoff is
                                // marked REJEITADO, and one received after it returns true so it
                                // waits.
                                DateTime dt1Hora = DateTime.Now.AddMinutes(-300);
                                if (dhRecepcao < dt1Hora)
                                {
                                    Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc oNota = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc();
                                    oNota.IdNota = iIDNOTA;
                                    oNota.LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value);
                                    Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc oNotaNFC = oNota;

                                    // After marking the note rejected there is no return, so
                                    // execution goes on to the resend checks and may still send
                                    // it.
                                    Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oNotaNFC, true);
                                }
                                else
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                #endregion

                #region limpeza retorno 215/225 e o schema estiver preenchido apenas NCM 0000000 não esta certo, para não reenviar 
                // Para não deixar reenviar nota errada
                if (CodStatus == "215" || CodStatus == "225")
                {
                    // A 215/225 rejection with NCM 00000000 returns false, because resending the
                    // same content cannot pass.
                    if (XmlRecebido.Contains("<NCM>00000000</NCM>"))
                        return false;
                }
                #endregion

                #region Limpeza de caracteres utilizados pelo XSD como sublininha ou circunflexo
                // Whitespace is removed first so the schema fragments in strOriginalSchemas can
                // match the compact text.
                String sXmlUTF8 = utiltransfomadores.GetXmlSemEspaco(XmlRecebido);

                // strOriginalSchemas and strReplace_Schemas are parallel by index, so the
                // replacement array must be at least as long; empty originals are skipped.
                for (int i = 0; i < strOriginalSchemas.Length; i++)
                {
                    if (!strOriginalSchemas[i].IsNullOrEmpty())
                    {
                        if (sXmlUTF8.Contains(strOriginalSchemas[i]))
                        {
                            sXmlUTF8 = sXmlUTF8.Replace(strOriginalSchemas[i], strReplace_Schemas[i]);
                        }
                    }
                }
                #endregion

                #region Posso Validar o Schema?
                if (bValidar_Schema)
                {
                    // Keeps the text between <NFe and </infNFe> and closes it again with
                    // </infNFe></NFe>, dropping whatever followed; this trimmed XML is also the
                    // one sent later.
                    sXmlUTF8 = utiltransfomadores.RetornarConteudoEntre(sXmlUTF8, "<NFe", "</infNFe>") + "</infNFe></NFe>" ;

                    String sMensagem = utiltransfomadores.Valida_Schema_NFCe(sXmlUTF8, "");

                    // An empty message means the XML is valid. A missing xsd is logged and returns
                    // true, and any other validation message returns false.
                    if (sMensagem != "")
                    {
                        if (sMensagem.Contains("Não foi encontrado"))
                        {
                            Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Não foi encontrado xsd", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                #endregion

                // Batch statuses that count as still pending, used to detect a note that is
                // already queued.
                List<Byte> lstAguardandoProcessamentoEmProcessamento = new List<byte> { lxStatusLote_Aguardando_Processamento,
                                                                                           lxStatusLote_em_Processamento };

                #region Não enviar mais se já foi enviada na base para fazer somente consulta
                // UF comes from the original XML. A state that allows contingency uses
                // lstIdDetalhe and lstIdDetalhe_Consulta; other states use the authorization
                // lists.
                String UF = utiltransfomadores.GetConteudoTag(XmlRecebido, "UF");
                if (util.UF_Permite_Contingencia(UF))
                {
                    // If any pending batch exists for the note, it returns true so the note is not
                    // queued twice.
                    var query = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && (lstAguardandoProcessamentoEmProcessamento.Contains(f.LxStatusLote.Value)) && (lstIdDetalhe.Contains(f.IdServicoDetalhe) || lstIdDetalhe_Consulta.Contains(f.IdServicoDetalhe))).Select(f => new { f.IdNotaLote, f.DataLote }).FirstOrDefault();
                    if (!query.IsNullOrEmpty())
                    {
                        return true;
                    }
                }
                else
                {
                    var query = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && (lstAguardandoProcessamentoEmProcessamento.Contains(f.LxStatusLote.Value)) && (lstIdDetalhe_Autorizacao.Contains(f.IdServicoDetalhe) || lstIdDetalhe_Consulta_Autorizacao.Contains(f.IdServicoDetalhe))).Select(f => new { f.IdNotaLote, f.DataLote }).FirstOrDefault();
                    if (!query.IsNullOrEmpty())
                    {
                        return true;
                    }
                }
                #endregion

                #region Se a Nota já foi processada e enviada na base retorna true e não é processado
                Boolean bFuturoAutorizacaoLote = false;
                if (util.UF_Permite_Contingencia(UF))
                {
                    // Take(2) with Count == 2 means the note has at least two batches; only then
                    // is the newest batch date compared.
                    var queryNotas = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && lstIdDetalhe.Contains(f.IdServicoDetalhe)).Take(2).Select(f => new { f.IdNotaLote }).ToList();
                    if (!queryNotas.IsNullOrEmpty() && queryNotas.Count == 2)
                    {
                        bFuturoAutorizacaoLote = true;
                    }
                }
                else
                {
                    var queryNotas = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && lstIdDetalhe_Autorizacao.Contains(f.IdServicoDetalhe)).Take(2).Select(f => new { f.IdNotaLote }).ToList();
                    if (!queryNotas.IsNullOrEmpty() && queryNotas.Count == 2)
                    {
                        bFuturoAutorizacaoLote = true;
                    }
                }

                if (bFuturoAutorizacaoLote)
                {
                    var queryLote = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA).OrderByDescending(f => f.DataLote).Select(f => new { f.DataLote }).FirstOrDefault();
                    // If the note's newest batch is later than dtDataLote, a newer attempt already
                    // exists, so it returns true and this one is dropped.
                    if (!queryLote.IsNullOrEmpty() && queryLote.DataLote > dtDataLote)
                    {
                        return true;
                    }
                }
                #endregion

                #region Se o CodStatus = 402 pega o total de lotes com situação erro da nota
                if (CodStatus == "402")
                {
                    // Counts every batch of the note in lstIdDetalhe, whatever its status; 11 or
                    // more returns false.
                    Int32 iTotalErro = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == iIDNOTA && lstIdDetalhe.Contains(f.IdServicoDetalhe)).Count();
                    if (iTotalErro > 10)
                    {
                        return false;
                    }
                }
                #endregion

                // Starts true, so when certificate validation is turned off the send goes ahead.
                Boolean bValida_Certificado = true;
                #region Validar Certificado

                if (util.Validar_Certificado())
                {
                    Beltaro.MID6601.BO.Classes.MidCadastroCertificadoRules oCadastroCertificadoRules = new Beltaro.MID6601.BO.Classes.MidCadastroCertificadoRules();

                    try
                    {
                        // A certificate qualifies if its validity started by now and lasts until
                        // at least dtBaseCertificado; the one that expires last is chosen.
                        Guid idCadastroCertificado = oCadastroCertificadoRules.GetMidCadastroCertificado(true).Where(f => f.IdCadastro == IdCadastro && f.DataValidadeInicio <= DateTime.Now && f.DataValidadeTermino >= dtBaseCertificado).OrderByDescending(f => f.DataValidadeTermino).Select(f => f.IdCadastroCertificado).FirstOrDefault();

                        // When no row matches, FirstOrDefault yields the default Guid, which
                        // counts as having no certificate.
                        bValida_Certificado = !idCadastroCertificado.IsNullOrEmpty();
                    }
                    finally
                    {
                        // The finally block disposes the rules object even when the query throws.
                        if (oCadastroCertificadoRules != null)
                            oCadastroCertificadoRules.Dispose();
                    }
                }
                #endregion
                

                if (bValida_Certificado)
                {
                    DadosPdvDS.DadosXml stXMLEnvio = new DadosPdvDS.DadosXml();
                    // The XML to send is the cleaned, possibly trimmed text, compacted once more.
                    stXMLEnvio.xml = utiltransfomadores.GetXmlSemEspaco(sXmlUTF8);
                                  
                    if (idProduto == Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.GetHashCode()) // É NFCe
                    {
                        #region Envia NFC-e

                        // Pegar Token                    

                        String Token = "";
                        Int32? IdTokenGov = 0;

                        using (Beltaro.MID6601.BO.Classes.MidTokenCadastroRules tokenRules = new Beltaro.MID6601.BO.Classes.MidTokenCadastroRules())
                        {
                            // Takes the first active, unexpired token for this cadastro and
                            // product; its Token and IdTokenGov feed the QR code.
                            var resultToken = tokenRules.GetTokensCadastro(true).Where(f => f.IdCadastro == IdCadastro && f.Inativo == false && f.TokenInativo == false && f.DataValidade >= DateTime.Now && f.IdProduto == idProduto).Select(f => new { f.Token, f.IdTokenGov }).FirstOrDefault();
                            if (!resultToken.IsNullOrEmpty())
                            {
                                Token = resultToken.Token;
                                IdTokenGov = resultToken.IdTokenGov;
                            }
                        }

                        // Pegando URL da Danfe
                        if (!Token.IsNullOrEmpty())
                        {
                            Byte tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(sXmlUTF8, "tpAmb"));
                            String versaoNFe = utiltransfomadores.GetConteudoTag(sXmlUTF8, "versao");

                          
                            // Looks up the offline-contingency send service for this product,
                            // layout version and UF to get the DANFE and consultation URLs.
                            var queryUrlDanfe = lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(MID6601.BO.Domains.dmvLxGrupoServico.CONTINGENCIA.Value), Common.Enums.ServicoTipo.ContigenciaOFFlineEnvio, idProduto, versaoNFe, UF).Select(f => new { f.UrlDanfe, f.UrlDanfeHomologacao, f.UrlDanfeConsulta, f.UrlDanfeHomologacaoConsulta }).FirstOrDefault();

                            //Qrcode 2.0
                            String urlConsulta = "";
                            // Production environment uses the production URL; any other tpAmb
                            // value uses the homologation URL.
                            String UrlDanfe = tpAmb == Convert.ToByte(MID6601.BO.Domains.dmvLxAmbiente.PRODUCAO.Value) ? queryUrlDanfe.UrlDanfe : queryUrlDanfe.UrlDanfeHomologacao;

                            // The consultation URL is only set for layout version 4 or higher (QR
                            // code 2.0); otherwise it stays empty, and an empty stored URL also
                            // gives "".
                            if (utiltransfomadores.GetVersao(versaoNFe) >= 4)
                                urlConsulta = tpAmb == Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxAmbiente.PRODUCAO.Value) ? (!string.IsNullOrEmpty(queryUrlDanfe.UrlDanfeConsulta) ? queryUrlDanfe.UrlDanfeConsulta : "") : (!string.IsNullOrEmpty(queryUrlDanfe.UrlDanfeHomologacaoConsulta) ? queryUrlDanfe.UrlDanfeHomologacaoConsulta : "");

                            // The 402 replacements run left to right, so the longer pattern
                            // CuiabA?A¡ is replaced before CuiabA¡, and the single-character
                            // removals come last; putting them first would leave broken fragments
                            // that the longer patterns no longer match.
                            if (CodStatus == "402")
                            {
                                // tira esse caracter que esta fazendo diferença porque tem dois arquivos XSD sendo utilizado um é do XML e outro é do gerador de código de barra
                                stXMLEnvio.xml = stXMLEnvio.xml.Replace("D'OURO", "D OURO").Replace("D'ITALLIA", "D ITALLIA").Replace("NAAº", "NRO").Replace("______________________", "").Replace("RejeiA§Ao", "Rejeicao").Replace("invA¡lido", "invalido").Replace("CuiabA?A¡", "Cuiaba").Replace("CuiabA¡", "Cuiaba").Replace("MendonA?A§a", "Mendonca").Replace("Nº", "Nro").Replace("MENDONAa€¡A", "MENDONCA").Replace("ARAAa€°S", "ARARAS").Replace("§", "").Replace("º", "").Replace("¡", "").Replace("´", "");
                            }

                            // The QR code hash is uppercased only for states where
                            // HashQRCodeCaixaAlta returns true; the transformer then rewrites the
                            // XML using the DANFE URL, token id, token and consultation URL.
                            Beltaro.MID6600.BO.SEFAZ.Transformadores.XmlSefaz oXmlSefaz = new Beltaro.MID6600.BO.SEFAZ.Transformadores.XmlSefaz(tpAmb.ToString());
                            oXmlSefaz.bHashQRCodeUpper = (util.HashQRCodeCaixaAlta(UF)) ? true : false;
                            stXMLEnvio.xml = oXmlSefaz.TransformarRecebidoQRCode(stXMLEnvio.xml, UrlDanfe, IdTokenGov, Token, urlConsulta);

                            // A new NFC instance is created for each send and carries the thread
                            // name.
                            XMLRetornado = new NFC() { sThread = sThread }.EnviaNFCeXml(stXMLEnvio);
                        }
                        else
                        {
                            // With no CSC token: cleanup mode returns false with "Sem CSC" for the
                            // caller. Otherwise it logs and returns true so the note is retried,
                            // unless it was issued more than 31 days ago.
                            if (bAmbienteHomologacao_Correcao_Limpeza)
                            {
                                sMensagem_Erro = "Sem CSC";
                                bArquivo_Erro = true;
                                return false;
                            }
                            else
                            {
                                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Sem CSC", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);
                                //Apesar de não achar o CSC e não estar configurado quero que continue tentando montar as notas caso a pessoa corrija o cadastro.
                                if (dtEmissao < DateTime.Now.AddDays(-31))
                                {
                                    return false;
                                }
                                return true;
                            }                        
                        }
                        #endregion
                    }
                    else // NFE
                    {
                        // NF-e is sent directly, without the token lookup or QR code steps.
                        XMLRetornado = new NF() { sThread = sThread }.EnviaNFe(stXMLEnvio);
                    }

                    // These two response codes return false right away, before the response is
                    // logged.
                    if (XMLRetornado.cStat == "M0704" || XMLRetornado.cStat == "M0060")
                        return false;

                    // M0015 responses are not logged; every other response is written to the log
                    // in full.
                    if(XMLRetornado.cStat != "M0015")
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Retorno do Processamento. IdNota=" + iIDNOTA, XMLRetornado, sNome_Arquivo_Log);

                    // The code is wrapped in # so only a whole code matches: with a list
                    // "#301#302#", cStat 30 looks for "#30#" and does not match.
                    if (dtEmissao < DateTime.Now.AddDays(-31) && sLista_Retornos_Desistir_Contingencia.Contains("#" + XMLRetornado.cStat + "#"))
                    {
                        return false;
                    }
                }
                else
                {
                    // With no valid certificate the rules match the missing-CSC case: cleanup mode
                    // returns false with an error message, and otherwise the note is logged and
                    // kept for retry for up to 31 days after emission.
                    if (bAmbienteHomologacao_Correcao_Limpeza)
                    {
                        sMensagem_Erro = "Sem Certificado";
                        bArquivo_Erro = true;
                        return false;
                    }
                    else
                    {
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Reenviar", "Sem Certificado", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);
                        //Apesar de não achar o Certificado e não estar configurado quero que continue tentando montar as notas caso a pessoa corrija o cadastro.
                        if (dtEmissao < DateTime.Now.AddDays(-31))
                        {
                            return false;
                        }
                    }
                }
            }
            // Reached after a send that hit none of the give-up rules, or when the certificate is
            // missing on a note issued within the last 31 days.
            return true;
        }
        #endregion
    }
}
