/*
 * Tries to settle a note (NFC-e or NF-e, chosen by idProduto) whose submission ran into a
 * duplicate. It looks up the note's stored submission batches, rebuilds its distribution XML from
 * them and from stored return XML, and writes the result back to the note record. Before that it
 * passes a reprocessing-queue gate, a recovery attempt and a certificate check, and it reads
 * batches for the service-detail IDs kept in the class lists lstIdDetalhe and
 * lstIdDetalhe_Autorizacao. Each distinct access key found in the batches is queried through
 * Correcao_Duplicidade_Nota, and the reply code decides whether the note is filled in, reset for
 * reprocessing or marked rejected. The method returns the query reply it kept, or null on every
 * early exit and after a failed recovery.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class ProcessosCorrecao
    {
        /// <summary>
        /// IdCadastro of -1 skips the certificate check, and dtBaseCertificado is the date a
        /// certificate must still be valid at. bSomente_Funcao stops the method after the recovery
        /// attempt. CnpjCpf, NfNumero and NfSerie are replaced with values read from the batch XML
        /// when CnpjCpf arrives empty. These are plain value parameters, so the replacements are
        /// seen only inside this call.
        /// </summary>
        public RetornoPadrao Correcao_Duplicidades(int iIDNOTA, int idProduto, int IdCadastro
              , DateTime dtBaseCertificado
              , string CodStatus
              , string CnpjCpf
              , long NfNumero
              , string NfSerie
              , bool bSomente_Funcao = false)
        {
            // When transforma_lotes_log refuses the note, it is only logged as queued and null is
            // returned, with no note or batch row touched.
            if (transforma_lotes_log.Permite_Processamento_Nota_Duplicidade(iIDNOTA))
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Processando", "IdNota=" + iIDNOTA, sNome_Arquivo_Log);
            else
            {
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Nota em Fila de Reprocessamento", "IdNota=" + iIDNOTA, sNome_Arquivo_Log);
                return null;
            }

            // Both detail-ID lists are merged into the shared lstLimpezaIdServicoPesquisa before
            // the recovery attempt below. Union drops repeated IDs, so calling this method again
            // for other notes does not grow the list with copies.
            lstLimpezaIdServicoPesquisa = lstLimpezaIdServicoPesquisa.Union(lstIdDetalhe).ToList();
            lstLimpezaIdServicoPesquisa = lstLimpezaIdServicoPesquisa.Union(lstIdDetalhe_Autorizacao).ToList();

            string sTeste = "";
            string sMsgRetorno = "";
            // A true result means the recovery already handled the note, so nothing else runs. It
            // is called with the FINALIZADO cleanup status, an empty sTeste, 0 and two nulls, and
            // sMsgRetorno is passed by ref but not read afterwards.
            if (Conseguiu_Recuperar_Nota(iIDNOTA, idProduto, sTeste, Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLimpeza.FINALIZADO.Value), 0, ref sMsgRetorno, null, null))
                return null;

            // Callers that set bSomente_Funcao get only the gate, the list merge and the recovery
            // attempt.
            if (bSomente_Funcao)
                return null;

            RetornoPadrao RetornoSefaz = null;
            // bStatusNota (REJEITADO) is the note status for the no-batch case. bStatusRejeitado
            // is a batch status, LOTE_CANCELADO_SISTEMA, written to batches found stuck in status
            // 1.
            byte bStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value);
            byte bStatusRejeitado = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);

            // A certificate matches only if it has already started and does not end before
            // dtBaseCertificado. For example, one valid today but ending a day before
            // dtBaseCertificado does not match.
            if (IdCadastro != -1)
                using (MidCadastroCertificadoRules oMidCadastroCertificadoRules = new MidCadastroCertificadoRules())
                {
                    var oCertificado = oMidCadastroCertificadoRules.GetMidCadastroCertificado(true).Where(f => f.IdCadastro == IdCadastro &&
                                       f.DataValidadeInicio <= DateTime.Now && f.DataValidadeTermino >= dtBaseCertificado).FirstOrDefault();

                    // Without a matching certificate the note is left as it is and null is
                    // returned.
                    if (oCertificado == null)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Notas com Duplicidade", "Falta Certificado valido", sNome_Arquivo_Log);
                        return null;
                    }
                }

            // These hold the note row that is updated. The instance created at the key update
            // inside the loop is completed and saved again further down, so it already carries
            // IdNota and ChaveAcessoMid when the XML fields are set.
            Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc oMidNotaNfc = null;
            Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe oMidNotaNfe = null;
            // The same rules object is used again inside the loop to re-read batches when the
            // protocol key differs from the note's key.
            using (MidNotaLoteRules oMidNotaLoteRules = new MidNotaLoteRules())
            {
                bool bLoteProcessando = false;
                // Takes the note's batches under either detail-ID list, oldest DataLote first,
                // keeping only XML, id, date and status. The list is materialised because it is
                // walked twice.
                var lotes = oMidNotaLoteRules.GetNotasLoteAux(true)
                           .Where(f => f.IdNota == iIDNOTA && (lstIdDetalhe.Contains(f.IdServicoDetalhe) || lstIdDetalhe_Autorizacao.Contains(f.IdServicoDetalhe)))
                           .OrderBy(f => f.DataLote)
                           .Select(f => new { f.XmlLote, f.IdNotaLote, f.DataLote, f.LxStatusLote })
                           .ToList();


                // With no batch there is nothing to rebuild from. The note is marked REJEITADO
                // with its code prefixed by "E" (CodStatus "123" is stored as "E123"), and null is
                // returned.
                if (lotes == null || lotes.Count() == 0)
                {
                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Notas com Duplicidade", "Sem Lote", sNome_Arquivo_Log);

                    // Only the NFCe product value uses the NFC table; any other idProduto goes to
                    // the NFe table.
                    if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                    {
                        oMidNotaNfc = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc()
                        {
                            CodStatus = "E" + CodStatus,
                            LxStatusNota = bStatusNota,
                            IdNota = iIDNOTA,
                        };

                        Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                    }
                    else
                    {
                        oMidNotaNfe = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe()
                        {
                            CodStatus = "E" + CodStatus,
                            LxStatusNota = bStatusNota,
                            IdNota = iIDNOTA,
                        };

                        Beltaro.MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                    }

                    return null;
                }
                else
                {
                    // Every batch in status 1 is moved to the cancelled status, but the note is
                    // switched to PROCESSO_INCOMPLETO only once, guarded by bLoteProcessando. For
                    // example, two stuck batches out of three give one note update and two batch
                    // updates, then the method returns null.
                    bool bFluxoIncompleto = false;
                    foreach (var lote in lotes)
                    {
                        //Se o lote estiver como Processo Incompleto, verificar se a Rotina já iniciou
                        if (lote.LxStatusLote == 1)
                        {
                            if (!bLoteProcessando)
                            {
                                bLoteProcessando = true;

                                if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                                {
                                    oMidNotaNfc = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc();
                                    oMidNotaNfc.IdNota = iIDNOTA;
                                    oMidNotaNfc.LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                                    Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                                }
                                else
                                {
                                    oMidNotaNfe = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe();
                                    oMidNotaNfe.IdNota = iIDNOTA;
                                    oMidNotaNfe.LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                                    Beltaro.MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                                }
                            }

                            // Only IdNotaLote and the new status are set on this batch row.
                            Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote oMidNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                            {
                                IdNotaLote = lote.IdNotaLote,
                                LxStatusLote = bStatusRejeitado
                            };

                            Beltaro.MID6601.BO.Classes.MidNotaLoteRules.UpdateNotaLote(oMidNotaLote, true);

                            bFluxoIncompleto = true;
                        }
                    }

                    // The duplicate handling below runs only in a call where no batch was found in
                    // status 1.
                    if (bFluxoIncompleto)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Notas com Duplicidade", "Aguardar nota sair de Processo Incompleto", sNome_Arquivo_Log);
                        return null;
                    }

                    #region Tratativa Duplicidade

                    // bNota_Recuperada marks a reset for reprocessing, set on reply 215 and on
                    // most 999 replies. bNota_ConsultaNaoTem marks a note that was filled in.
                    // bNota_Nao_Recuperada is set by an unusable reply or by the reset. Together
                    // they choose the outcome after the loop.
                    bool bNota_Recuperada = false;
                    bool bNota_ConsultaNaoTem = false;
                    bool bNota_Nao_Recuperada = false;
                    Beltaro.MID6600.BO.Comunicacao.UtilComunicacao utilComunicacao = new Beltaro.MID6600.BO.Comunicacao.UtilComunicacao();
                    Util util = new Util();
                    // Holds the access keys already queried, so several batches carrying the same
                    // key lead to only one query.
                    List<string> lstChaveAcesso_Lote = new List<string>();
                    RetornoPadrao oRetornoPadrao_NA = null;
                    // Batches are visited oldest first. The loop stops at a decisive reply and
                    // moves on to the next batch after a 999 reply or any code it does not handle.
                    foreach (var lote in lotes)
                    {
                        if (!lote.XmlLote.IsNullOrEmpty())
                        {
                            // Cuts the NFe part out of the batch, closes it with "</infNFe></NFe>"
                            // and validates it against the schema. Only an empty result counts as
                            // valid. Batches with empty XML or a failing schema are skipped
                            // without a log.
                            string sXmlFinal_Lote = lote.XmlLote.RetornarConteudoEntre("<NFe", "</infNFe>");
                            sXmlFinal_Lote += "</infNFe></NFe>";
                            string sStatusSchema = utiltransfomadores.Valida_Schema_NFCe(sXmlFinal_Lote, sDiretorio_Thread);

                            if (sStatusSchema == "")
                            {
                                // Identity fields are taken from the first valid batch only when
                                // the caller gave none. Once CnpjCpf is filled, later batches do
                                // not overwrite them.
                                if (CnpjCpf.IsNullOrEmpty())
                                {
                                    CnpjCpf = lote.XmlLote.GetConteudoTag("CNPJ");

                                    // If nNF is not numeric, TryParse leaves NfNumero at 0, and
                                    // the completeness check below then skips the batch.
                                    if (long.TryParse(lote.XmlLote.GetConteudoTag("nNF"), out NfNumero))
                                        NfNumero = Convert.ToInt64(lote.XmlLote.GetConteudoTag("nNF"));

                                    NfSerie = lote.XmlLote.GetConteudoTag("serie");
                                }

                                // The access key is the infNFe Id attribute with "NFe" removed, so
                                // an Id of "NFe" followed by the key yields just the key.
                                string sChAcesso_Final_Lote = lote.XmlLote.GetConteudoTag("infNFe").GetConteudoAtributo("Id").Replace("NFe", "");

                                // sXML_Lote is the body placed inside nfeProc, sVersao is the
                                // first versao attribute found, and sDataEmissao is the emission
                                // timestamp string parsed later.
                                string sXML_Lote = lote.XmlLote.RetornarConteudoEntre("<NFe", "</enviNFe>");
                                string sVersao = lote.XmlLote.GetConteudoAtributoRecursivo("versao");
                                string sDataEmissao = lote.XmlLote.GetConteudoTag("dhEmi");

                                // The distribution document is left open here. The stored return
                                // and event XML are appended in the 526 branch, and the closing
                                // tag is added after it.
                                string sXML_Distribuicao_Lote = "<nfeProc versao=\"" + sVersao + "\" " + "xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sXML_Lote;
                                // The NFe without its signature, closed with "</NFe>", becomes
                                // XmlRecebido.
                                string sXML_NFe_Lote = lote.XmlLote.RetornarConteudoEntre("<NFe", "<Signature") + "</NFe>";

                                // Any empty piece skips the batch with the "Sem XML de Lote" log.
                                // A NfNumero of 0 counts as missing.
                                if (sVersao == "" || sDataEmissao == "" || sChAcesso_Final_Lote == "" || sXML_Distribuicao_Lote == "" || sXML_NFe_Lote == "" || CnpjCpf == "" || NfNumero == 0 || NfSerie == "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Notas com Duplicidade", "Sem XML de Lote", sNome_Arquivo_Log);
                                    continue;
                                }

                                // The key is recorded before querying, so a later batch with the
                                // same key is skipped whatever this query returns.
                                if (lstChaveAcesso_Lote.Contains(sChAcesso_Final_Lote))
                                    continue;
                                lstChaveAcesso_Lote.Add(sChAcesso_Final_Lote);

                                // Writes the batch's key to the note before the query. The same
                                // object is completed later if the reply is decisive.
                                if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                                {
                                    oMidNotaNfc = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc();
                                    oMidNotaNfc.IdNota = iIDNOTA;
                                    oMidNotaNfc.ChaveAcessoMid = sChAcesso_Final_Lote;
                                    Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                                }
                                else
                                {
                                    oMidNotaNfe = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe();
                                    oMidNotaNfe.IdNota = iIDNOTA;
                                    oMidNotaNfe.ChaveAcessoMid = sChAcesso_Final_Lote;
                                    Beltaro.MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                                }

                                // Convert.ToInt32 throws FormatException for a non-numeric series.
                                // Somente_Consulta starts as true, and it is set to false only for
                                // the second call made when no stored protocol was found.
                                Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta oDadosConsulta = new Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta();
                                oDadosConsulta.CNPJ = CnpjCpf;
                                oDadosConsulta.nNF = NfNumero;
                                oDadosConsulta.serie = Convert.ToInt32(NfSerie);
                                oDadosConsulta.ConsultaSefaz = true;
                                oDadosConsulta.Somente_Consulta = true;


                                oRetornoPadrao_NA = Correcao_Duplicidade_Nota(idProduto, oDadosConsulta);


                                // A null reply, an empty cStat or one starting with "M" counts as
                                // failure. It sets bNota_Nao_Recuperada and stops the loop, so the
                                // final rejection is skipped and this reply (possibly null) is
                                // returned. A reset can still follow if an earlier 999 reply set
                                // bNota_Recuperada.
                                if (oRetornoPadrao_NA == null || oRetornoPadrao_NA.cStat.IsNullOrEmpty() || oRetornoPadrao_NA.cStat.Substring(0, 1) == "M")
                                {
                                    bNota_Nao_Recuperada = true;
                                    break;
                                }

                                // Values filled from stored movement XML in the 526 branch.
                                // bAlterouNota becomes true only when a stored protocol or event
                                // is found, and it is what lets the note's status fields be
                                // overwritten.
                                string sXML_Retorno_Lote = "";
                                string sXML_Cons_Lote = "";
                                string ProtocoloCancelamento = "";
                                string NProt = "";
                                DateTime RecebidoEm = DateTime.MinValue;
                                DateTime CancelamentoEm = DateTime.MinValue;
                                string sChAcesso_Lote_Evento = "";
                                bool bAlterouNota = false;
                                string sMotivo = "";
                                string sCStat = "";
                                byte bStatusNotaRetorno = 0;


                                // For reply 526 the protocol is not taken from the reply. It comes
                                // from the note's stored movements: the first row with code 135 or
                                // 155 by IdNotaLote, then one with 100 or 150 if no protNFe was
                                // found.
                                if (oRetornoPadrao_NA.cStat == "526")
                                {
                                    Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules oMidNotaLoteMovRules = new Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules();

                                    var oLoteMov_Cancelamento = oMidNotaLoteMovRules.GetNotaLotesMov(true)
                                                                                     .Where(f => f.IdNotaFk == iIDNOTA
                                                                                                && (f.CodStatusNota == "135"
                                                                                                || f.CodStatusNota == "155"))
                                                                                     .OrderBy(f => f.IdNotaLote)
                                                                                     .Select(f => new { f.IdNotaLote, f.XmlRetorno })
                                                                                     .FirstOrDefault();

                                    if (!oLoteMov_Cancelamento.IsNullOrEmpty() && !oLoteMov_Cancelamento.XmlRetorno.IsNullOrEmpty())
                                    {
                                        // retEvento gets the portal namespace by an exact string
                                        // replace, so only an opening tag written exactly as
                                        // retEvento versao="1.00" is changed.
                                        sXML_Cons_Lote = oLoteMov_Cancelamento.XmlRetorno.GetConteudoTag("retEvento");
                                        sXML_Cons_Lote = sXML_Cons_Lote.Replace("<retEvento versao=\"1.00\">", "<retEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">");

                                        if (!sXML_Cons_Lote.IsNullOrEmpty())
                                        {
                                            // A found event sets the note to CANCELADO, with
                                            // cStat, xMotivo and protocol taken from the event.
                                            // DateTime.Parse throws if dhRegEvento is empty or
                                            // unparsable.
                                            bAlterouNota = true;
                                            ProtocoloCancelamento = sXML_Cons_Lote.GetConteudoTag("nProt");
                                            CancelamentoEm = DateTime.Parse(sXML_Cons_Lote.GetConteudoTag("dhRegEvento"));
                                            sMotivo = sXML_Cons_Lote.GetConteudoTag("xMotivo");
                                            sCStat = sXML_Cons_Lote.GetConteudoTag("cStat");
                                            bStatusNotaRetorno = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.CANCELADO.Value);

                                            // The protNFe in the same stored return, if present,
                                            // supplies the authorisation protocol, the reception
                                            // time and the key used for the comparison below.
                                            sXML_Retorno_Lote = oLoteMov_Cancelamento.XmlRetorno.GetConteudoTag("protNFe");

                                            if (!sXML_Retorno_Lote.IsNullOrEmpty())
                                            {

                                                NProt = sXML_Retorno_Lote.GetConteudoTag("nProt");
                                                RecebidoEm = DateTime.Parse(sXML_Retorno_Lote.GetConteudoTag("dhRecbto"));
                                                sChAcesso_Lote_Evento = sXML_Retorno_Lote.GetConteudoTag("chNFe");
                                            }

                                        }
                                    }

                                    // Reached only when no protNFe came from the event row. The
                                    // authorisation row sets cStat, xMotivo and AUTORIZADO only
                                    // when no event XML was found, so a cancellation keeps
                                    // precedence over an authorisation.
                                    if (sXML_Retorno_Lote.IsNullOrEmpty())
                                    {
                                        var oLoteMov_Autorizacao = oMidNotaLoteMovRules.GetNotaLotesMov(true)
                                                                                     .Where(f => f.IdNotaFk == iIDNOTA
                                                                                                && (f.CodStatusNota == "100"
                                                                                                || f.CodStatusNota == "150"))
                                                                                     .OrderBy(f => f.IdNotaLote)
                                                                                     .Select(f => new { f.IdNotaLote, f.XmlRetorno })
                                                                                     .FirstOrDefault();

                                        if (!oLoteMov_Autorizacao.IsNullOrEmpty() && !oLoteMov_Autorizacao.XmlRetorno.IsNullOrEmpty())
                                        {
                                            sXML_Retorno_Lote = oLoteMov_Autorizacao.XmlRetorno.GetConteudoTag("protNFe");
                                            if (!sXML_Retorno_Lote.IsNullOrEmpty())
                                            {
                                                bAlterouNota = true;
                                                NProt = sXML_Retorno_Lote.GetConteudoTag("nProt");
                                                RecebidoEm = DateTime.Parse(sXML_Retorno_Lote.GetConteudoTag("dhRecbto"));
                                                sChAcesso_Lote_Evento = sXML_Retorno_Lote.GetConteudoTag("chNFe");

                                                if (sXML_Cons_Lote.IsNullOrEmpty())
                                                {
                                                    sMotivo = sXML_Retorno_Lote.GetConteudoTag("xMotivo");
                                                    sCStat = sXML_Retorno_Lote.GetConteudoTag("cStat");
                                                    bStatusNotaRetorno = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value);
                                                }

                                            }
                                        }
                                    }

                                    // Released here, before the note tables are read.
                                    oMidNotaLoteMovRules.Dispose();

                                    // The note's current key is ChaveAcessoMid, or
                                    // ChaveAcessoRecebida when that is empty. It is compared with
                                    // the chNFe from the stored protNFe.
                                    if (bAlterouNota)
                                    {

                                        string sChAcesso_Atual = "";
                                        if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                                        {
                                            Beltaro.MID6601.BO.Classes.MidNotaNfcRules oMidNotaNfcRules = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules(true);

                                            var oMidNotaNfc_Existente = oMidNotaNfcRules.GetNotasNFC(true).Where(f => f.IdNota == iIDNOTA).Select(f => new { f.ChaveAcessoMid, f.ChaveAcessoRecebida }).FirstOrDefault();
                                            sChAcesso_Atual = oMidNotaNfc_Existente.ChaveAcessoMid.IsNullOrEmpty() ? oMidNotaNfc_Existente.ChaveAcessoRecebida : oMidNotaNfc_Existente.ChaveAcessoMid;
                                        }
                                        else
                                        {
                                            Beltaro.MID6601.BO.Classes.MidNotaNfeRules oMidNotaNfeRules = new Beltaro.MID6601.BO.Classes.MidNotaNfeRules(true);

                                            var oMidNotaNfe_Existente = oMidNotaNfeRules.GetNotasNFe().Where(f => f.IdNota == iIDNOTA).Select(f => new { f.ChaveAcessoMid, f.ChaveAcessoRecebida }).FirstOrDefault();
                                            sChAcesso_Atual = oMidNotaNfe_Existente.ChaveAcessoMid.IsNullOrEmpty() ? oMidNotaNfe_Existente.ChaveAcessoRecebida : oMidNotaNfe_Existente.ChaveAcessoMid;
                                        }


                                        // On a mismatch, the XML built from the current batch
                                        // belongs to another key. Batches are re-read newest
                                        // IdNotaLote first to find the one whose key equals the
                                        // protocol's key, and its pieces replace sXML_Lote,
                                        // sVersao, sDataEmissao and the two built documents. If
                                        // batches exist but none matches, bAlterouNota ends false
                                        // and the stored status is not applied.
                                        if (sChAcesso_Atual != sChAcesso_Lote_Evento)
                                        {
                                            var lotes_Nota = oMidNotaLoteRules.GetNotasLoteAux(true)
                                                       .Where(f => f.IdNota == iIDNOTA && (lstIdDetalhe.Contains(f.IdServicoDetalhe) || lstIdDetalhe_Autorizacao.Contains(f.IdServicoDetalhe)))
                                                       .OrderByDescending(f => f.IdNotaLote)
                                                       .Select(f => new { f.XmlLote })
                                                       .ToList();

                                            foreach (var lote_nota in lotes_Nota)
                                            {
                                                // Reset for each batch so that only a matching batch
                                                // leaves the flag set.
                                                bAlterouNota = false;

                                                if (!lote_nota.XmlLote.IsNullOrEmpty())
                                                {
                                                    string sXmlFinal_Conteudo = lote_nota.XmlLote.RetornarConteudoEntre("<NFe", "</infNFe>");
                                                    sXmlFinal_Conteudo += "</infNFe></NFe>";
                                                    sStatusSchema = utiltransfomadores.Valida_Schema_NFCe(sXmlFinal_Conteudo, sDiretorio_Thread);

                                                    if (sStatusSchema == "")
                                                    {
                                                        string sChAcesso_Final_Conteudo = lote_nota.XmlLote.GetConteudoTag("infNFe").GetConteudoAtributo("Id").Replace("NFe", "");

                                                        if (sChAcesso_Lote_Evento == sChAcesso_Final_Conteudo)
                                                        {
                                                            bAlterouNota = true;

                                                            sXML_Lote = lote_nota.XmlLote.RetornarConteudoEntre("<NFe", "</enviNFe>");
                                                            sVersao = lote_nota.XmlLote.GetConteudoAtributoRecursivo("versao");
                                                            sDataEmissao = lote_nota.XmlLote.GetConteudoTag("dhEmi");

                                                            sXML_Distribuicao_Lote = "<nfeProc versao=\"" + sVersao + "\" " + "xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sXML_Lote;
                                                            sXML_NFe_Lote = lote_nota.XmlLote.RetornarConteudoEntre("<NFe", "<Signature") + "</NFe>";

                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Appends the stored protNFe and retEvento inside nfeProc.
                                    // Either may be empty, in which case nothing is added for it.
                                    sXML_Distribuicao_Lote += sXML_Retorno_Lote + sXML_Cons_Lote;
                                }

                                // Closes nfeProc for every reply. Outside the 526 branch the
                                // document holds only the batch content.
                                sXML_Distribuicao_Lote += "</nfeProc>";

                                // A success is either a stored protocol (bAlterouNota) or a reply
                                // of 100, 150, 135 or 155. In that case the note gets both XML
                                // documents, the emission date and the batch's DataLote as
                                // reception time. Status code, text, status and key come only from
                                // a stored protocol.
                                if (bAlterouNota || oRetornoPadrao_NA.cStat == "100" || oRetornoPadrao_NA.cStat == "150" || oRetornoPadrao_NA.cStat == "135" || oRetornoPadrao_NA.cStat == "155")
                                {
                                    bNota_Recuperada = false;
                                    if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                                    {
                                        oMidNotaNfc.XmlDistribuicao = sXML_Distribuicao_Lote;
                                        oMidNotaNfc.XmlRecebido = sXML_NFe_Lote;
                                        if (bAlterouNota)
                                        {
                                            oMidNotaNfc.CodStatus = sCStat;
                                            oMidNotaNfc.DescrStatus = sMotivo;
                                            oMidNotaNfc.LxStatusNota = bStatusNotaRetorno;
                                            oMidNotaNfc.ChaveAcessoMid = sChAcesso_Lote_Evento;
                                        }
                                        // DateTimeOffset.Parse(...).DateTime keeps the clock time
                                        // as written and drops the offset, so a value ending in
                                        // T10:00:00-03:00 gives 10:00.
                                        oMidNotaNfc.NfEmissao = DateTimeOffset.Parse(sDataEmissao).DateTime;
                                        oMidNotaNfc.DataHoraRecepcao = lote.DataLote;
                                        // Protocol fields are written only when protNFe XML was
                                        // found, and the cancellation fields only when event XML
                                        // was found.
                                        if (!sXML_Retorno_Lote.IsNullOrEmpty())
                                        {
                                            oMidNotaNfc.ProtocoloAutorizacao = NProt;
                                            oMidNotaNfc.DataHoraAutorizacao = RecebidoEm;
                                        }

                                        if (!sXML_Cons_Lote.IsNullOrEmpty())
                                        {
                                            oMidNotaNfc.ProtocoloCancelamento = ProtocoloCancelamento;
                                            oMidNotaNfc.DataHoraCancelamento = CancelamentoEm;
                                        }

                                        Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);

                                        // The export runs only when stored protocol data changed
                                        // the note.
                                        if (bAlterouNota)
                                            transforma_lotes_log.XML_Export_Path(iIDNOTA, Beltaro.MID6601.BO.Domains.dmvLxModeloNF._NFC.Value, 0);
                                    }
                                    else
                                    {
                                        oMidNotaNfe.XmlDistribuicao = sXML_Distribuicao_Lote;
                                        oMidNotaNfe.XmlRecebido = sXML_NFe_Lote;
                                        if (bAlterouNota)
                                        {
                                            oMidNotaNfe.CodStatus = sCStat;
                                            oMidNotaNfe.DescrStatus = sMotivo;
                                            oMidNotaNfe.LxStatusNota = bStatusNotaRetorno;
                                            oMidNotaNfe.ChaveAcessoMid = sChAcesso_Lote_Evento;
                                        }
                                        oMidNotaNfe.NfEmissao = DateTimeOffset.Parse(sDataEmissao).DateTime;
                                        oMidNotaNfe.DataHoraRecepcao = lote.DataLote;
                                        if (!sXML_Retorno_Lote.IsNullOrEmpty())
                                        {
                                            oMidNotaNfe.ProtocoloAutorizacao = NProt;
                                            oMidNotaNfe.DataHoraAutorizacao = RecebidoEm;
                                        }
                                        if (!sXML_Cons_Lote.IsNullOrEmpty())
                                        {
                                            oMidNotaNfe.ProtocoloCancelamento = ProtocoloCancelamento;
                                            oMidNotaNfe.DataHoraCancelamento = CancelamentoEm;
                                        }

                                        Beltaro.MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);

                                        if (bAlterouNota)
                                            transforma_lotes_log.XML_Export_Path(iIDNOTA, Beltaro.MID6601.BO.Domains.dmvLxModeloNF._NFE.Value, 0);
                                    }

                                    // Without stored protocol data the query is repeated with
                                    // Somente_Consulta false. Its reply is not kept, so the method
                                    // still returns the first reply.
                                    if (!bAlterouNota)
                                    {
                                        oDadosConsulta.Somente_Consulta = false;
                                        Correcao_Duplicidade_Nota(idProduto, oDadosConsulta);
                                    }

                                    // Marks the note as handled, which skips the final rejection.
                                    bNota_ConsultaNaoTem = true;

                                    break;

                                }
                                else if (oRetornoPadrao_NA.cStat == "215")
                                {
                                    // Reply 215 stops the loop and leads to the reset for
                                    // reprocessing below.
                                    bNota_Recuperada = true;
                                    break;
                                }
                                else if (oRetornoPadrao_NA.cStat == "999")
                                {

                                    // A 999 reply does not stop the loop. Unless xMotivo contains
                                    // "sujeito ao ISSQN" it sets bNota_Recuperada, which stays set
                                    // even if a later batch gets another reply.
                                    if (!oRetornoPadrao_NA.xMotivo.Contains("sujeito ao ISSQN"))
                                        bNota_Recuperada = true;

                                }
                                else if (oRetornoPadrao_NA.cStat == "526")
                                    break;

                            }

                        }
                    }

                    // The reset marks the note REJEITADO with CodStatus as given, without the "E"
                    // prefix used by the other rejection paths. It also sets bNota_Nao_Recuperada
                    // so the block below is skipped, and it logs the reply object.
                    if (bNota_Recuperada)
                    {
                        bNota_Nao_Recuperada = true;

                        if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                        {
                            oMidNotaNfc = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc();
                            oMidNotaNfc.LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value);
                            oMidNotaNfc.CodStatus = CodStatus;
                            oMidNotaNfc.IdNota = iIDNOTA;
                            Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                        }
                        else
                        {
                            oMidNotaNfe = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe();
                            oMidNotaNfe.LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value);
                            oMidNotaNfe.CodStatus = CodStatus;
                            oMidNotaNfe.IdNota = iIDNOTA;
                            Beltaro.MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                        }

                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Notas com Duplicidade. Devolve Status para Reprocessamento", oRetornoPadrao_NA, sNome_Arquivo_Log);
                    }

                    // Reached when no batch produced a decision: for example all batches were
                    // skipped, or a 526 reply found no usable stored protocol. The note is marked
                    // REJEITADO with "E" plus CodStatus, and the reply is cleared so null is
                    // returned.
                    if (!bNota_ConsultaNaoTem && !bNota_Nao_Recuperada)
                    {
                        oRetornoPadrao_NA = null;
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Duplicidades", "Notas com Duplicidade", "Não foi possível recuperar", sNome_Arquivo_Log);
                        if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe)
                        {
                            oMidNotaNfc = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc()
                            {
                                CodStatus = "E" + CodStatus,
                                IdNota = iIDNOTA,
                                LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value)
                            };

                            Beltaro.MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                        }
                        else
                        {
                            oMidNotaNfe = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe()
                            {
                                CodStatus = "E" + CodStatus,
                                IdNota = iIDNOTA,
                                LxStatusNota = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value)
                            };

                            Beltaro.MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                        }
                    }

                    // Holds the reply from the query that decided the loop, or the last batch's
                    // reply if none did, or null after the rejection above.
                    RetornoSefaz = oRetornoPadrao_NA;

                    #endregion
                }
            }

            return RetornoSefaz;
        }
    }
}
