/*
 * Checks one note already held as authorized (or cancelled) against its stored lots and movements
 * and decides whether it can be finalized or must be queued for reprocessing. It receives the
 * note's stored key, status codes, protocols and distribution XML, and runs a chain of checks. The
 * first failing check records a limpeza status code and a message. On failure the note goes
 * through a recovery attempt, a SEFAZ query when a valid certificate exists, and a
 * certificate-expiry rule. Only then is it either finalized with the collected lot ids or marked
 * for reprocessing. Lot ids gathered along the way accumulate in one list that Finaliza_Nota
 * receives at every successful exit.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using MidNotaNfcDS = Beltaro.MID6601.BO.MidNotaNfcDS;
    using MidNotaNfeDS = Beltaro.MID6601.BO.MidNotaNfeDS;
    public partial class MID
    {
        /// <summary>
        /// Returns true only on paths that call Finaliza_Nota and increment iQtde_Notas_Limpas.
        /// Returns false when the note is left marked for reprocessing or nothing is written.
        /// bErro_Certificado is only ever set to true here, never reset, so the caller must clear
        /// it between notes if it needs a per-note value. sMensagem_Teste always ends holding the
        /// last step or error text reached.
        /// </summary>
        private bool Processamento_Nota_Autorizada(int idNota,
                                                   int idProduto,
                                                   String sLimpeza_XmlDistribuicao,
                                                   String sLimpeza_Chave_Principal,
                                                   int iLimpeza_IdCadastro,
                                                   String sLimpeza_CodStatus,
                                                   String sLimpeza_LxModeloNf,
                                                   Byte iLimpeza_LxStatusNota,
                                                   String sLimpeza_Justificativa_Contingencia,
                                                   String sLimpeza_ProtocoloAutorizacao,
                                                   DateTime? dtLimpeza_DataHoraAutorizacao,
                                                   String sLimpeza_ProtocoloCancelamento,
                                                   DateTime? dtLimpeza_DataHoraCancelamento,
                                                   ref bool bErro_Certificado,
                                                   String sCNPJ,
                                                   ref String sMensagem_Teste,
                                                   DateTime dtInclusao,
                                                   DateTime dtLimpeza_NfEmissao,
                                                   String sLimpeza_XmlExportPath)
        {
            // sLimpeza_CodStatus_Bkp empty means no problem found yet. Every later check runs only
            // while it is still "", so the first check that sets it decides the status and message
            // used for recovery.
            sMensagem_Teste = "";
            bool bNfeEpec = false;
            String sLimpeza_CodStatus_Bkp = "";
            String sLimpeza_Chave_Autorizacao_Nfe = "";
            String sChaveDoMovCancelamento = "";
            // Lot ids handed to Finaliza_Nota. Ids are appended from several sources and never
            // de-duplicated, so the same id can appear more than once.
            List<int> lstIdNotalote_Reprocessamento = new List<int>();
            // The number and series are cut from fixed positions of the principal key. Characters
            // at indexes 22-24 become the series and 25-33 the number. For example, "001" at 22-24
            // gives serie 1. A key shorter than 34 characters makes Substring throw before any
            // check runs.
            DadosConsulta oDados_Consulta = new DadosConsulta()
            {
                CNPJ = sCNPJ,
                nNF = Convert.ToInt64(sLimpeza_Chave_Principal.Substring(25, 9)),
                serie = Convert.ToInt16(sLimpeza_Chave_Principal.Substring(22, 3)),
                ConsultaSefaz = true,
                Somente_Consulta = true
            };

            // Filled by Executa_Consulta_Sefaz and appended to the reprocessing messages after
            // "Retorno Consulta=".
            String sRetorno_Consulta = "";

            // Without distribution XML no further validation is possible. The note either ends
            // through a SEFAZ query result or is marked for reprocessing, and never reaches the
            // checks below.
            if (sLimpeza_XmlDistribuicao.IsNullOrEmpty()) //há nota que não tem xml
            {
                sMensagem_Teste = "Falta XML Distribuição";
                Define_Situacao_Limpeza("Executando consulta na Sefaz. " + sMensagem_Teste);
                // The fixed CNPJ literal is always treated like a missing or invalid certificate,
                // so its notes never trigger a SEFAZ query.
                if (sCNPJ != "12345678000199" && Certificado_Valido(iLimpeza_IdCadastro))
                {
                    // A successful query sets DUPLICIDADE. A failed one sets FALHAPROCESSAMENTO
                    // when the query flagged EPEC, otherwise FALTA_DEFINICAO_LIMPEZA.
                    if (!Executa_Consulta_Sefaz(idProduto, oDados_Consulta, ref sRetorno_Consulta, ref bNfeEpec, dtInclusao))
                    {
                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value;
                        if (!bNfeEpec)
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value;
                    }
                    else
                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.DUPLICIDADE.Value;
                    // In this branch the mark is written before the EPEC test, so an EPEC note is
                    // both marked for reprocessing and then finalized.
                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(sLimpeza_CodStatus_Bkp), idProduto, "Falta XML Distribuição" + "\r\nRetorno Consulta=" + sRetorno_Consulta, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    // bNfeEpec is set through ref by Executa_Consulta_Sefaz. When true the note is
                    // finalized with an empty lot list, because no lots have been collected yet at
                    // this point.
                    if (bNfeEpec)
                    {
                        Finaliza_Nota(
                                        idNota,
                                        lstIdNotalote_Reprocessamento,
                                        sLimpeza_LxModeloNf,
                                        sLimpeza_Chave_Principal,
                                        idProduto,
                                        sLimpeza_CodStatus,
                                        sLimpeza_XmlDistribuicao,
                                        ref sMensagem_Teste);
                        iQtde_Notas_Limpas++;

                        return true;
                    }
                }
                else
                {
                    // In the homologation correction mode nothing is written for a certificate
                    // problem. The note just returns false with the error flag raised.
                    bErro_Certificado = true;
                    if (!bAmbienteHomologacao_Correcao_Limpeza)
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_CERTIFICADO_VALIDO.Value), idProduto, sMensagem_Teste, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                }
                return false;
            }

            // The key is read from the first "Id" attribute of the distribution XML with the "NFe"
            // and "CFe" prefixes removed. It is compared with the stored principal key further
            // below.
            String sChave_Autorizacao = utiltransfomadores.GetConteudoAtributoRecursivo(sLimpeza_XmlDistribuicao, "Id").Replace("NFe", "").Replace("CFe", "");

            List<int> lstIdNotalote = new List<int>();
            // Lots linked to the note are passed to Exclui_Movimentos_Invalidos in chunks instead
            // of in one call.
            using (MidNotaLoteRules oNotaLoteRules = new MidNotaLoteRules())
            {
                sMensagem_Teste = "Selecionando Lotes da Nota Autorizada";
                Define_Situacao_Limpeza(sMensagem_Teste);

                // retirado o agrupamento porque nota podia estar em varios lotes de transmissao
                var lstidNotaLote = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == idNota).Select(f => f.IdNotaLote).ToList();

                // Batch trace: i counts ids already in the chunk. After 101 ids i is 101, so the
                // 102nd id first flushes those 101 and then starts a new chunk with itself. The
                // remainder is flushed after the loop.
                int i = 0;
                foreach (int idNotaLote in lstidNotaLote)
                {
                    if (i > 100)
                    {
                        Exclui_Movimentos_Invalidos(lstIdNotalote, ref sMensagem_Teste);
                        i = 0;
                        lstIdNotalote = new List<int>();
                    }
                    lstIdNotalote.Add(idNotaLote);
                    i++;
                }

                // Covers the last partial chunk. A note with no lots makes no call at all.
                if (lstIdNotalote.Count > 0)
                    Exclui_Movimentos_Invalidos(lstIdNotalote, ref sMensagem_Teste);
            }

            // dhEmi from the XML is the authoritative emission date. A missing or unparsable tag
            // makes DateTime.Parse throw.
            DateTime dtLimpeza_Nf_Emissao = DateTime.Parse(utiltransfomadores.GetConteudoTag(sLimpeza_XmlDistribuicao, "dhEmi"));
            // Dates are compared to the minute. DateTime.Parse converts an offset in the text to
            // local time, while DateTimeOffset keeps the clock time as written. The stored date is
            // rewritten only when it matches neither form.
            if (dtLimpeza_NfEmissao.ToString("yyyyMMddHHmm") != dtLimpeza_Nf_Emissao.ToString("yyyyMMddHHmm") &&
                dtLimpeza_NfEmissao.ToString("yyyyMMddHHmm") != DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(sLimpeza_XmlDistribuicao, "dhEmi")).ToString("yyyyMMddHHmm"))
            {
                MidNotaNfcDS.MidNotaNfc oMidNotaNfc = null;
                MidNotaNfeDS.MidNotaNfe oMidNotaNfe = null;
                Define_Situacao_Limpeza("Atualizando Data de Emissão");
                // NFC-e notes keep the emission date in the NFC table, and all other products
                // keep it in the NFe table.
                if (idProduto == TipoProduto.NFCe.GetHashCode())
                {
                    // Only IdNota and NfEmissao are set on the object passed to the update.
                    oMidNotaNfc = new MidNotaNfcDS.MidNotaNfc() { IdNota = idNota, NfEmissao = dtLimpeza_Nf_Emissao };
                    MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                }
                else
                {
                    oMidNotaNfe = new MidNotaNfeDS.MidNotaNfe() { IdNota = idNota, NfEmissao = dtLimpeza_Nf_Emissao };
                    MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                }
            }

            // A key mismatch stops validation here. The note is recovered, resolved by a SEFAZ
            // query, or marked, and always returns false unless it is finalized.
            if (sChave_Autorizacao != sLimpeza_Chave_Principal)
            {
                sMensagem_Teste = "Chave inválida ";
                Define_Situacao_Limpeza("Recuperando Chave");
                // Recovery is tried first with DUPLICIDADE as the status. The SEFAZ and
                // certificate handling below run only when recovery reports failure.
                if (!processorecuperarNotas.Conseguiu_Recuperar_Nota(idNota, idProduto, sMensagem_Teste,
                                                                     Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value),
                                                                     iLimpeza_LxStatusNota, ref sMensagem_Teste, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath))
                {
                    // Same certificate gate as above: the fixed CNPJ or an invalid certificate
                    // skips the query.
                    if (sCNPJ != "12345678000199" && Certificado_Valido(iLimpeza_IdCadastro))
                    {
                        if (!Executa_Consulta_Sefaz(idProduto, oDados_Consulta, ref sRetorno_Consulta, ref bNfeEpec, dtInclusao))
                        {
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value;
                            if (!bNfeEpec)
                                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value;
                        }
                        else
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.DUPLICIDADE.Value;
                        // In this branch an EPEC result finalizes without writing a reprocessing
                        // mark. The mark below is reached only for non-EPEC results.
                        if (bNfeEpec)
                        {
                            Finaliza_Nota(
                                            idNota,
                                            lstIdNotalote_Reprocessamento,
                                            sLimpeza_LxModeloNf,
                                            sLimpeza_Chave_Principal,
                                            idProduto,
                                            sLimpeza_CodStatus,
                                            sLimpeza_XmlDistribuicao,
                                            ref sMensagem_Teste);
                            iQtde_Notas_Limpas++;
                            return true;
                        }
                        // Uses the status chosen from the query result, with the consultation
                        // reply appended to the message.
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(sLimpeza_CodStatus_Bkp), idProduto, sMensagem_Teste + "\r\nRetorno Consulta=" + sRetorno_Consulta, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    }
                    else
                    {
                        // When the certificate is invalid but the last certificate has expired,
                        // the note is finalized anyway instead of being marked
                        // FALTA_CERTIFICADO_VALIDO.
                        bErro_Certificado = true;
                        if (!bAmbienteHomologacao_Correcao_Limpeza)
                            if (Ultimo_Certificado_Expirou(iLimpeza_IdCadastro))
                            {
                                Finaliza_Nota(
                                                idNota,
                                                lstIdNotalote_Reprocessamento,
                                                sLimpeza_LxModeloNf,
                                                sLimpeza_Chave_Principal,
                                                idProduto,
                                                sLimpeza_CodStatus,
                                                sLimpeza_XmlDistribuicao,
                                                ref sMensagem_Teste);
                                iQtde_Notas_Limpas++;
                                return true;
                            }
                            else
                                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_CERTIFICADO_VALIDO.Value), idProduto, sMensagem_Teste, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    }
                }
                // Reached after a successful recovery or after marking the note. Both cases report
                // false.
                return false;
            }

            // sMensagem_Recupera holds the reason for the first failed check and is the message
            // used in the recovery and reprocessing calls.
            String sMensagem_Recupera = "";
            sMensagem_Teste = "Selecionando Lotes de EPEC";
            Define_Situacao_Limpeza("Verificando a existência de Lotes EPEC");
            MidNotaLoteMovRules oMovRules = new MidNotaLoteMovRules();
            {
                // Looks for a movement with status code "136" on this note. The lowest lot id
                // among them is queued for finalization.
                var oQuery = from f in oMovRules.GetNotaLotesMov(true)
                             where f.IdNotaFk == idNota &&
                             f.CodStatusNota == "136"
                             orderby f.IdNotaLote
                             select f.IdNotaLote;
                // FirstOrDefault gives 0 when no movement matches. Only a value the IsNullOrEmpty
                // helper does not treat as empty is added.
                Int32 iIdNotaLote = oQuery.FirstOrDefault();
                if (!iIdNotaLote.IsNullOrEmpty())
                    lstIdNotalote_Reprocessamento.Add(iIdNotaLote);
            }

            sChaveDoMovCancelamento = "";

            // Notes stored with code "100" or "150" must carry the AUTORIZADO LxStatusNota.
            // Otherwise the note is flagged PROCESSOINCOMPLETO before any other check.
            switch (sLimpeza_CodStatus)
            {
                case "100":
                case "150":
                    if (iLimpeza_LxStatusNota != Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                    {
                        sMensagem_Recupera = "Nota Autorizada com LxStatusNota inválido=" + iLimpeza_LxStatusNota.ToString();
                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                    }
                    break;
            }

            // Stays null unless a movement whose return XML holds event type 110111 is found.
            // Later checks use null as "no cancellation movement".
            Dados_Limpeza oMovCancelamento = null;

            if (sLimpeza_CodStatus_Bkp == "")
            {
                sMensagem_Teste = "Verificando a existência de Movimento de Cancelamento";
                Define_Situacao_Limpeza(sMensagem_Teste);
                {
                    // Candidate movements are those with code "135" or "155" for this note, in
                    // ascending lot order.
                    var oQuery = from f in oMovRules.GetNotaLotesMov(true)
                                 where f.IdNotaFk == idNota && (
                                 f.CodStatusNota == "135" ||
                                 f.CodStatusNota == "155")
                                 orderby f.IdNotaLote
                                 select new Dados_Limpeza { IdNotaLote = f.IdNotaLote, XmlRetorno = f.XmlRetorno };

                    List<Dados_Limpeza> lstCancelamento = oQuery.ToList();
                    if (!lstCancelamento.IsNullOrEmpty())
                    {
                        foreach (Dados_Limpeza oCancelamento in lstCancelamento)
                        {
                            // The first candidate whose return XML contains the 110111 event tag
                            // wins, and the loop stops there.
                            if (!oCancelamento.XmlRetorno.IsNullOrEmpty() &&
                                oCancelamento.XmlRetorno.Contains("<tpEvento>110111</tpEvento>"))
                            {
                                // Re-reads the movement by the winning lot id with the same status
                                // filter. FirstOrDefault picks the first row of that lot.
                                oMovCancelamento = (from f in oMovRules.GetNotaLotesMov(true)
                                                    where f.IdNotaLote == oCancelamento.IdNotaLote && (
                                                    f.CodStatusNota == "135" ||
                                                    f.CodStatusNota == "155")
                                                    orderby f.IdNotaLote
                                                    select new Dados_Limpeza { IdNotaLote = f.IdNotaLote, XmlRetorno = f.XmlRetorno }).FirstOrDefault();
                                // A cancellation movement is consistent only if the note's own
                                // code is "135" or "155" and its LxStatusNota is CANCELADO. Either
                                // mismatch yields PROCESSOINCOMPLETO.
                                if (sLimpeza_CodStatus == "135" || sLimpeza_CodStatus == "155")
                                {
                                    if (iLimpeza_LxStatusNota != Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                                    {
                                        sMensagem_Recupera = "Nota Autorizada com CodStatus " + sLimpeza_CodStatus + " ou LxStatusNota inválido=" + iLimpeza_LxStatusNota.ToString();
                                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                                    }
                                }
                                else
                                {
                                    // A cancellation event exists while the note is stored with
                                    // another code.
                                    sMensagem_Recupera = "Nota Autorizada com CodStatus " + sLimpeza_CodStatus + " ou LxStatusNota inválido=" + iLimpeza_LxStatusNota.ToString();
                                    sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            // Runs only for notes stored as cancelled ("135"/"155") that passed the checks above.
            // Authorized notes skip straight to the signature and protocol checks.
            if (sLimpeza_CodStatus_Bkp == "")
            {
                sMensagem_Teste = "Validando Nota Cancelada";
                if (sLimpeza_CodStatus == "135" || sLimpeza_CodStatus == "155")
                {
                    if (iLimpeza_LxStatusNota != Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                    {
                        sMensagem_Recupera = "Nota Cancelada com LxStatusNota inválido=" + iLimpeza_LxStatusNota.ToString();
                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                    }
                    else
                    if (oMovCancelamento.IsNullOrEmpty() || oMovCancelamento.XmlRetorno.IsNullOrEmpty())
                    {
                        // A cancelled note needs a cancellation movement with return XML. Without
                        // one the status is FALTA_LOTE_CANCELAMENTO.
                        sMensagem_Recupera = "Nota Cancelada sem movimento de Cancelamento";
                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_LOTE_CANCELAMENTO.Value;
                    }
                    else
                    {
                        // The retEvento element of the cancellation return is kept in
                        // sChaveDoMovCancelamento. That variable is passed to every Compara_XML
                        // call below, and for authorized notes it stays "".
                        sChaveDoMovCancelamento = utiltransfomadores.GetConteudoTag(oMovCancelamento.XmlRetorno, "retEvento");
                        // Only the exact opening tag with versao="1.00" and no namespace is
                        // rewritten to declare the portal fiscal namespace. Any other form is left
                        // unchanged.
                        sChaveDoMovCancelamento = sChaveDoMovCancelamento.Replace("<retEvento versao=\"1.00\">", "<retEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">");

                        // An empty extraction means the event XML could not be found inside the
                        // movement return.
                        if (sChaveDoMovCancelamento.IsNullOrEmpty())
                        {
                            sMensagem_Recupera = "Não foi possível recupar XML do Evento";
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_LOTE_CANCELAMENTO.Value;
                        }
                        else
                        {
                            // The protocol number in the event must equal the stored cancellation
                            // protocol, and a stored cancellation date must exist.
                            String sNProt = utiltransfomadores.GetConteudoTag(sChaveDoMovCancelamento, "nProt");
                            bool bInvalido_Protocolo_Cancelamento = false;

                            if (sNProt != sLimpeza_ProtocoloCancelamento || dtLimpeza_DataHoraCancelamento.IsNullOrEmpty())
                                bInvalido_Protocolo_Cancelamento = true;
                            if (!bInvalido_Protocolo_Cancelamento)
                            {
                                // The dates are compared to the minute, first via DateTime.Parse
                                // (local time) and, on mismatch, via DateTimeOffset.DateTime
                                // (clock time as written). Only a mismatch in both forms marks the
                                // protocol invalid.
                                if (dtLimpeza_DataHoraCancelamento.Value.ToString("yyyyMMddHHmm") != DateTime.Parse(utiltransfomadores.GetConteudoTag(sChaveDoMovCancelamento, "dhRegEvento")).ToString("yyyyMMddHHmm"))
                                {
                                    bInvalido_Protocolo_Cancelamento = dtLimpeza_DataHoraCancelamento.Value.ToString("yyyyMMddHHmm") != DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(sChaveDoMovCancelamento, "dhRegEvento")).DateTime.ToString("yyyyMMddHHmm");
                                }
                            }

                            // A bad cancellation protocol or date leaves the note
                            // PROCESSOINCOMPLETO.
                            if (bInvalido_Protocolo_Cancelamento)
                            {
                                sMensagem_Recupera = "Nota Cancelada com Protocolo inválido";
                                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                            }
                            else
                            {
                                // Finds the event lot to finalize along with the note.
                                using (MidNotaLoteRules oNotaLoteRules = new MidNotaLoteRules())
                                {
                                    sMensagem_Recupera = "Selecionando Lotes de Evento";
                                    Define_Situacao_Limpeza("Selecionando Lotes de Evento");

                                    // First looks for the lot of the cancellation movement itself,
                                    // restricted to service details in lstLimpezaIdServicoEvento.
                                    Int32 iIdNotaLote = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNotaLote == oMovCancelamento.IdNotaLote && lstLimpezaIdServicoEvento.Contains(f.IdServicoDetalhe)).Select(f => f.IdNotaLote).FirstOrDefault();

                                    // The fallback takes any event-service lot of this note. It
                                    // adds that lot's id instead of the movement's id, and adds
                                    // nothing if none exists.
                                    if (iIdNotaLote.IsNullOrEmpty())
                                    {
                                        iIdNotaLote = oNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == idNota && lstLimpezaIdServicoEvento.Contains(f.IdServicoDetalhe)).Select(f => f.IdNotaLote).FirstOrDefault();

                                        if (!iIdNotaLote.IsNullOrEmpty())
                                            lstIdNotalote_Reprocessamento.Add(iIdNotaLote);
                                    }
                                    else
                                        lstIdNotalote_Reprocessamento.Add(oMovCancelamento.IdNotaLote);
                                }
                            }
                        }
                    }
                }
            }

            // The next three checks apply only if nothing failed yet, and each sets DUPLICIDADE.
            // The distribution XML must contain a signature element and a protNFe element. When a
            // cancellation movement was found, it must also contain a retEvento element.
            if (sLimpeza_CodStatus_Bkp == "" && !sLimpeza_XmlDistribuicao.Contains("<Signature xmlns"))
            {
                sMensagem_Recupera = "Falta Assinatura XML Distribuição";
                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.DUPLICIDADE.Value;
            }

            if (sLimpeza_CodStatus_Bkp == "" && !sLimpeza_XmlDistribuicao.Contains("<protNFe"))
            {
                sMensagem_Recupera = "Falta Protocolo de Autorização";
                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.DUPLICIDADE.Value;
            }

            if (sLimpeza_CodStatus_Bkp == "" && !oMovCancelamento.IsNullOrEmpty() && !sLimpeza_XmlDistribuicao.Contains("<retEvento"))
            {
                sMensagem_Recupera = "Falta Protocolo de Cancelamento";
                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.DUPLICIDADE.Value;
            }

            // Validates the authorization protocol the same way as the cancellation one. nProt
            // must equal the stored authorization protocol, a stored authorization date must
            // exist, and dhRecbto must match it to the minute in one of the two parse forms.
            if (sLimpeza_CodStatus_Bkp == "")
            {
                sMensagem_Teste = "Validando protocolo";
                bool bInvalido_Protocolo = false;
                utiltransfomadores.GetConteudoTag(sLimpeza_XmlDistribuicao, "protNFe");
                // nProt is taken from the whole distribution XML. The first occurrence found by
                // GetConteudoTag is the one compared.
                String sNProt = utiltransfomadores.GetConteudoTag(sLimpeza_XmlDistribuicao, "nProt");

                if (sNProt != sLimpeza_ProtocoloAutorizacao || dtLimpeza_DataHoraAutorizacao.IsNullOrEmpty())
                    bInvalido_Protocolo = true;
                if (!bInvalido_Protocolo)
                {
                    if (dtLimpeza_DataHoraAutorizacao.Value.ToString("yyyyMMddHHmm") != DateTime.Parse(utiltransfomadores.GetConteudoTag(sLimpeza_XmlDistribuicao, "dhRecbto")).ToString("yyyyMMddHHmm"))
                    {
                        bInvalido_Protocolo = dtLimpeza_DataHoraAutorizacao.Value.ToString("yyyyMMddHHmm") != DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(sLimpeza_XmlDistribuicao, "dhRecbto")).DateTime.ToString("yyyyMMddHHmm");
                    }
                }

                if (bInvalido_Protocolo)
                {
                    sMensagem_Recupera = "Nota Autorizada com Protocolo inválido";
                    sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                }
            }

            // Stays null if an earlier check failed. The validation loop below is reached only
            // when it was filled and non-empty.
            List<Dados_Limpeza> lstAutorizacao = null;
            if (sLimpeza_CodStatus_Bkp == "")
            {
                sMensagem_Teste = "Procurando Movimentos Autorização/Cancelamento";
                Define_Situacao_Limpeza(sMensagem_Teste);
                {
                    // All authorization and cancellation movements (codes "100", "135", "150",
                    // "155") of the note in ascending lot order. Each one's return XML is a source
                    // of protNFe candidates.
                    var oQuery = from f in oMovRules.GetNotaLotesMov(true)
                                 where f.IdNotaFk == idNota && (
                                 f.CodStatusNota == "100" ||
                                 f.CodStatusNota == "135" ||
                                 f.CodStatusNota == "150" ||
                                 f.CodStatusNota == "155")
                                 orderby f.IdNotaLote
                                 select new Dados_Limpeza { IdNotaLote = f.IdNotaLote, XmlRetorno = f.XmlRetorno };

                    lstAutorizacao = oQuery.ToList();
                    // No such movement means there is no SEFAZ return to build the protocol from,
                    // so the status is PROCESSOINCOMPLETO.
                    if (lstAutorizacao.IsNullOrEmpty() || lstAutorizacao.Count() == 0)
                    {
                        sMensagem_Recupera = "Falta retorno da Sefaz Protocolo de Autorização/Cancelamento";
                        sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value;
                    }
                }
            }

            // Lots whose service detail is in lstLimpezaIdServicoPesquisa, newest lot first, with
            // the lot XML carried in the XmlRetorno field.
            List<Dados_Limpeza> lstAutorizacao_Idnota = null;
            if (sLimpeza_CodStatus_Bkp == "")
            {
                sMensagem_Teste = "Procurando lotes Autorização";
                Define_Situacao_Limpeza(sMensagem_Teste);
                using (MidNotaLoteRules oNotaLoteRules = new MidNotaLoteRules())
                {
                    var oQuery = from f in oNotaLoteRules.GetNotasLoteAux(true)
                                 where f.IdNota == idNota && lstLimpezaIdServicoPesquisa.Contains(f.IdServicoDetalhe)
                                 orderby f.IdNotaLote descending
                                 select new Dados_Limpeza { IdNotaLote = f.IdNotaLote, XmlRetorno = f.XmlLote };
                    lstAutorizacao_Idnota = oQuery.ToList();
                }
                // Before flagging FALTA_LOTE_AUTORIZACAO, the distribution XML and export path are
                // written to the limpeza log for this note.
                if (lstAutorizacao_Idnota.IsNullOrEmpty() || lstAutorizacao_Idnota.Count() == 0)
                {
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Processamento_Nota_Autorizada", "ID_NOTA=" + idNota.ToString(), "XML_DISTRIBUICAO=" + sLimpeza_XmlDistribuicao + " XML_EXPORT_PATH=" + sLimpeza_XmlExportPath, sNome_Arquivo_Log);
                    sMensagem_Recupera = "Falta Lote de Autorização";
                    sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_LOTE_AUTORIZACAO.Value;
                }
            }
            // From here sMensagem_Teste carries the failure reason, or "" when all checks passed.
            sMensagem_Teste = sMensagem_Recupera;
            // Common failure exit for every check from the EPEC lookup onward. It attempts
            // recovery with the recorded status, then a SEFAZ query, then the certificate-expiry
            // rule.
            if (sLimpeza_CodStatus_Bkp != "")
            {
                Define_Situacao_Limpeza("Tentando recuperar a Nota por algum problema encontrado. Mensagem=" + sMensagem_Teste);
                // Recovery receives the specific status code chosen above instead of a fixed one.
                if (!processorecuperarNotas.Conseguiu_Recuperar_Nota(idNota, idProduto, sMensagem_Recupera, Convert.ToInt16(sLimpeza_CodStatus_Bkp), iLimpeza_LxStatusNota, ref sMensagem_Teste, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath))
                {
                    if (sCNPJ != "12345678000199" && Certificado_Valido(iLimpeza_IdCadastro))
                    {
                        Define_Situacao_Limpeza("Tentando consulta na Sefaz");
                        // A successful query leaves sLimpeza_CodStatus_Bkp with the status of the
                        // failed check. Only a failed query replaces it.
                        if (!Executa_Consulta_Sefaz(idProduto, oDados_Consulta, ref sRetorno_Consulta, ref bNfeEpec, dtInclusao))
                        {
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value;
                            if (!bNfeEpec)
                                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value;
                        }
                        // EPEC finalizes with the lots collected so far, and in this branch no
                        // reprocessing mark is written.
                        if (bNfeEpec)
                        {
                            Finaliza_Nota(
                                            idNota,
                                            lstIdNotalote_Reprocessamento,
                                            sLimpeza_LxModeloNf,
                                            sLimpeza_Chave_Principal,
                                            idProduto,
                                            sLimpeza_CodStatus,
                                            sLimpeza_XmlDistribuicao,
                                            ref sMensagem_Teste);
                            iQtde_Notas_Limpas++;
                            return true;
                        }
                        // The message combines the check's reason, the query reply and whatever
                        // text recovery left in sMensagem_Teste.
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(sLimpeza_CodStatus_Bkp), idProduto, sMensagem_Recupera + "\r\nRetorno Consulta=" + sRetorno_Consulta + @" " + sMensagem_Teste, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    }
                    else
                    {
                        bErro_Certificado = true;
                        // Outside homologation correction mode, an expired last certificate
                        // finalizes the note. Otherwise it is marked FALTA_CERTIFICADO_VALIDO.
                        if (!bAmbienteHomologacao_Correcao_Limpeza)
                            if (Ultimo_Certificado_Expirou(iLimpeza_IdCadastro))
                            {
                                Finaliza_Nota(
                                                idNota,
                                                lstIdNotalote_Reprocessamento,
                                                sLimpeza_LxModeloNf,
                                                sLimpeza_Chave_Principal,
                                                idProduto,
                                                sLimpeza_CodStatus,
                                                sLimpeza_XmlDistribuicao,
                                                ref sMensagem_Teste);
                                iQtde_Notas_Limpas++;
                                return true;
                            }
                            else
                                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_CERTIFICADO_VALIDO.Value), idProduto, sMensagem_Recupera, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    }
                }
                // Any failure in the chain ends here with false after recovery or marking.
                return false;
            }
            // The movement rules object from the EPEC lookup is released here. A new instance is
            // opened later for the final query.
            oMovRules.Dispose();
            bool bProcessamento_Concluido = false;
            // Builds an alternate distribution XML with the Id attribute of infProt removed. The
            // three spellings "Id", "id" and "ID" are tried in that order, and the first one found
            // inside the infProt..</protNFe> section is used.
            String sXml_Distribuicao_Novo = sLimpeza_XmlDistribuicao;

            sMensagem_Teste = "Procurando XML válido";

            // LastIndexOf only tells whether the spelling appears anywhere in the XML. The text
            // actually removed is taken from the infProt section, preceded by a space, and every
            // occurrence of it is removed from the whole XML.
            if (sXml_Distribuicao_Novo.LastIndexOf("Id=") != -1)
            {
                String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sXml_Distribuicao_Novo, "<infProt", "</protNFe>");
                String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "Id", ">");
                if (sIdNFeProc.Length > 0)
                {
                    bProcessamento_Concluido = true;
                    sXml_Distribuicao_Novo = sXml_Distribuicao_Novo.Replace(" " + sIdNFeProc, "");
                }
            }
            // The lowercase attempt runs only if the capitalized one removed nothing.
            if (!bProcessamento_Concluido)
            {
                if (sXml_Distribuicao_Novo.LastIndexOf("id=") != -1)
                {
                    String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sXml_Distribuicao_Novo, "<infProt", "</protNFe>");
                    String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "id", ">");
                    if (sIdNFeProc.Length > 0)
                    {
                        bProcessamento_Concluido = true;
                        sXml_Distribuicao_Novo = sXml_Distribuicao_Novo.Replace(" " + sIdNFeProc, "");
                    }
                }
            }

            // The uppercase attempt is the last one and does not update bProcessamento_Concluido,
            // because nothing reads that flag afterwards.
            if (!bProcessamento_Concluido)
            {
                if (sXml_Distribuicao_Novo.LastIndexOf("ID=") != -1)
                {
                    String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sXml_Distribuicao_Novo, "<infProt", "</protNFe>");
                    String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "ID", ">");
                    if (sIdNFeProc.Length > 0)
                    {
                        sXml_Distribuicao_Novo = sXml_Distribuicao_Novo.Replace(" " + sIdNFeProc, "");
                    }
                }
            }
            // If no spelling changed the XML, the alternate is cleared so the comparisons below
            // skip it.
            if (sLimpeza_XmlDistribuicao == sXml_Distribuicao_Novo)
                sXml_Distribuicao_Novo = "";

            // The field is reset so text from a previous note does not leak into this note's
            // reprocessing messages at the "no valid XML" exit.
            sXml_Distribuicao_Gerado_Log = "";

            bool bEncontrou_Xml_Valido = false;
            // Two protNFe candidates per movement: index 0 as returned, index 1 with its Id
            // attribute removed. Index 1 is emptied when identical, so each distinct form is
            // compared once.
            String[] sXml_Distribucao = new string[2];
            sXml_Distribucao[0] = "";
            sXml_Distribucao[1] = "";

            // Set when a movement's chNFe differs from the principal key. That takes priority over
            // the "no valid XML" outcome.
            Boolean bChaveInvalida = false;
            Define_Situacao_Limpeza("Validando XML de Distribuição");
            // Movements are tried in ascending lot order and the first successful comparison ends
            // all loops. lstAutorizacao is non-null here because reaching this line requires all
            // checks to have passed.
            for (int iPos_Aut = 0; iPos_Aut < lstAutorizacao.Count(); iPos_Aut++)
            {
                Dados_Limpeza oAut = lstAutorizacao[iPos_Aut];
                // Movements without return XML are skipped and do not update the authorization
                // key.
                if (!oAut.XmlRetorno.IsNullOrEmpty())
                {
                    // Every examined movement must carry the principal key. When the loop ends
                    // with a match, the last value stored here therefore equals
                    // sLimpeza_Chave_Principal.
                    sLimpeza_Chave_Autorizacao_Nfe = utiltransfomadores.GetConteudoTag(oAut.XmlRetorno, "chNFe");
                    if (sLimpeza_Chave_Principal != sLimpeza_Chave_Autorizacao_Nfe)
                    {
                        bChaveInvalida = true;
                        break;
                    }
                    // The protNFe from the movement return is the protocol that Compara_XML checks
                    // against the distribution XML.
                    String sAutorizacao = utiltransfomadores.GetConteudoTag(oAut.XmlRetorno, "protNFe");

                    // The Id removal here tries "id=" first, then "Id=", then "ID=". Only the
                    // first spelling found is stripped.
                    sXml_Distribucao[0] = sAutorizacao;
                    sXml_Distribucao[1] = sAutorizacao;

                    //tentar com o protocolo sem a tag ID=
                    if (sXml_Distribucao[1].LastIndexOf("id=") != -1)
                    {
                        String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sXml_Distribucao[1], "<infProt", "</protNFe>");
                        String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "id=", ">");
                        if (sIdNFeProc.Length > 0)
                        {
                            sXml_Distribucao[1] = sXml_Distribucao[1].Replace(" " + sIdNFeProc, "");
                        }
                    }
                    else
                            if (sXml_Distribucao[1].LastIndexOf("Id=") != -1)
                    {
                        String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sXml_Distribucao[1], "<infProt", "</protNFe>");
                        String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "Id=", ">");
                        if (sIdNFeProc.Length > 0)
                        {
                            sXml_Distribucao[1] = sXml_Distribucao[1].Replace(" " + sIdNFeProc, "");
                        }
                    }
                    else
                            if (sXml_Distribucao[1].LastIndexOf("ID=") != -1)
                    {
                        String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sXml_Distribucao[1], "<infProt", "</protNFe>");
                        String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "ID=", ">");
                        if (sIdNFeProc.Length > 0)
                        {
                            sXml_Distribucao[1] = sXml_Distribucao[1].Replace(" " + sIdNFeProc, "");
                        }
                    }
                    // When stripping changed nothing, the second candidate is cleared so the inner
                    // loop does not compare the same text twice.
                    if (sXml_Distribucao[0] == sXml_Distribucao[1])
                        sXml_Distribucao[1] = "";

                    // Each authorization lot, newest first, is compared with every non-empty
                    // protocol candidate. The stored distribution XML is tried first and the
                    // Id-stripped alternate second.
                    foreach (Dados_Limpeza oPos_Autorizacao in lstAutorizacao_Idnota)
                    {
                        // Empty candidates and lots without XML are skipped. A break here only
                        // leaves this candidate loop, and the flag checks below propagate it
                        // outward.
                        for (int i = 0; i < sXml_Distribucao.Length; i++)
                        {
                            if (!oPos_Autorizacao.XmlRetorno.IsNullOrEmpty() &&
                                !sXml_Distribucao[i].IsNullOrEmpty())
                            {
                                // A match queues both the authorization lot and the movement's lot
                                // for finalization.
                                if (Compara_XML(oPos_Autorizacao.XmlRetorno, sLimpeza_XmlDistribuicao, sXml_Distribucao[i], sChaveDoMovCancelamento))
                                {
                                    lstIdNotalote_Reprocessamento.Add(oPos_Autorizacao.IdNotaLote);
                                    lstIdNotalote_Reprocessamento.Add(oAut.IdNotaLote);
                                    bEncontrou_Xml_Valido = true;
                                    break;
                                }
                                else
                                if (!sXml_Distribuicao_Novo.IsNullOrEmpty())
                                {
                                    // The stripped alternate is compared only when it differs from
                                    // the original distribution XML.
                                    if (Compara_XML(oPos_Autorizacao.XmlRetorno, sXml_Distribuicao_Novo, sXml_Distribucao[i], sChaveDoMovCancelamento))
                                    {
                                        lstIdNotalote_Reprocessamento.Add(oPos_Autorizacao.IdNotaLote);
                                        lstIdNotalote_Reprocessamento.Add(oAut.IdNotaLote);
                                        bEncontrou_Xml_Valido = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // Exits the lot loop as soon as a match was found with the event
                        // unchanged.
                        if (bEncontrou_Xml_Valido)
                            break;
                        // When no match was found, the Id attribute inside infEvento is removed
                        // from the cancellation event and the comparisons are retried. The
                        // stripped event is kept for all later lots and movements, not just this
                        // one.
                        if (sChaveDoMovCancelamento.LastIndexOf("Id=") != -1)
                        {
                            String sNFeProc = utiltransfomadores.RetornarConteudoEntre(sChaveDoMovCancelamento, "<infEvento", "</infEvento>");
                            String sIdNFeProc = utiltransfomadores.RetornarConteudoEntre(sNFeProc, "Id=", ">");
                            if (sIdNFeProc.Length > 0)
                            {
                                sChaveDoMovCancelamento = sChaveDoMovCancelamento.Replace(" " + sIdNFeProc, "");

                                // Repeats the same two comparisons with the modified cancellation
                                // event.
                                for (int i = 0; i < sXml_Distribucao.Length; i++)
                                {
                                    if (!oPos_Autorizacao.XmlRetorno.IsNullOrEmpty() &&
                                        !sXml_Distribucao[i].IsNullOrEmpty())
                                    {
                                        if (Compara_XML(oPos_Autorizacao.XmlRetorno, sLimpeza_XmlDistribuicao, sXml_Distribucao[i], sChaveDoMovCancelamento))
                                        {
                                            lstIdNotalote_Reprocessamento.Add(oPos_Autorizacao.IdNotaLote);
                                            lstIdNotalote_Reprocessamento.Add(oAut.IdNotaLote);
                                            bEncontrou_Xml_Valido = true;
                                            break;
                                        }
                                        else
                                        if (!sXml_Distribuicao_Novo.IsNullOrEmpty())
                                        {
                                            if (Compara_XML(oPos_Autorizacao.XmlRetorno, sXml_Distribuicao_Novo, sXml_Distribucao[i], sChaveDoMovCancelamento))
                                            {
                                                lstIdNotalote_Reprocessamento.Add(oPos_Autorizacao.IdNotaLote);
                                                lstIdNotalote_Reprocessamento.Add(oAut.IdNotaLote);
                                                bEncontrou_Xml_Valido = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Stops the lot loop after a match made with the stripped event. The check
                        // below then stops the movement loop.
                        if (bEncontrou_Xml_Valido)
                            break;
                    }
                    if (bEncontrou_Xml_Valido)
                        break;
                }
            }

            // A movement carrying a different key is handled like the earlier key mismatch.
            // Recovery is tried first, then a query, then the certificate rule, and the method
            // ends with false unless the note is finalized.
            if (bChaveInvalida)
            {
                sMensagem_Teste = "Chave do Movimento difere Chave Autorização ";
                Define_Situacao_Limpeza(sMensagem_Teste);
                // Recovery is attempted with DUPLICIDADE and the mismatch message.
                if (!processorecuperarNotas.Conseguiu_Recuperar_Nota(idNota, idProduto, sMensagem_Teste,
                                                                     Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value),
                                                                     iLimpeza_LxStatusNota, ref sMensagem_Teste, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath))
                {
                    if (sCNPJ != "12345678000199" && Certificado_Valido(iLimpeza_IdCadastro))
                    {
                        if (!Executa_Consulta_Sefaz(idProduto, oDados_Consulta, ref sRetorno_Consulta, ref bNfeEpec, dtInclusao))
                        {
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value;
                            if (!bNfeEpec)
                                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value;
                        }
                        else
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.DUPLICIDADE.Value;
                        // The mark written here always uses DUPLICIDADE, whatever status the query
                        // produced, and it is written before the EPEC test.
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), idProduto, sMensagem_Teste + "\r\nRetorno Consulta=" + sRetorno_Consulta, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                        // An EPEC result still finalizes the note after it was marked.
                        if (bNfeEpec)
                        {
                            Finaliza_Nota(
                                            idNota,
                                            lstIdNotalote_Reprocessamento,
                                            sLimpeza_LxModeloNf,
                                            sLimpeza_Chave_Principal,
                                            idProduto,
                                            sLimpeza_CodStatus,
                                            sLimpeza_XmlDistribuicao,
                                            ref sMensagem_Teste);
                            iQtde_Notas_Limpas++;
                            return true;
                        }
                    }
                    else
                    {
                        bErro_Certificado = true;
                        if (!bAmbienteHomologacao_Correcao_Limpeza)
                            if (Ultimo_Certificado_Expirou(iLimpeza_IdCadastro))
                            {
                                Finaliza_Nota(
                                                idNota,
                                                lstIdNotalote_Reprocessamento,
                                                sLimpeza_LxModeloNf,
                                                sLimpeza_Chave_Principal,
                                                idProduto,
                                                sLimpeza_CodStatus,
                                                sLimpeza_XmlDistribuicao,
                                                ref sMensagem_Teste);
                                iQtde_Notas_Limpas++;
                                return true;
                            }
                            else
                                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_CERTIFICADO_VALIDO.Value), idProduto, sMensagem_Teste, false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    }
                }
                return false;
            }

            // No authorization lot matched any protocol candidate. The same recovery, query and
            // certificate sequence runs.
            if (!bEncontrou_Xml_Valido)
            {
                sMensagem_Teste = "Não foi possível encontrar um XML válido ";
                Define_Situacao_Limpeza(sMensagem_Teste);
                // Recovery again receives DUPLICIDADE, while a successful SEFAZ query below
                // selects FALTA_XML_AUTORIZACAO_VALIDO instead.
                if (!processorecuperarNotas.Conseguiu_Recuperar_Nota(idNota, idProduto, sMensagem_Teste,
                                                                     Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value),
                                                                     iLimpeza_LxStatusNota, ref sMensagem_Teste, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath))
                {
                    if (sCNPJ != "12345678000199" && Certificado_Valido(iLimpeza_IdCadastro))
                    {
                        if (!Executa_Consulta_Sefaz(idProduto, oDados_Consulta, ref sRetorno_Consulta, ref bNfeEpec, dtInclusao))
                        {
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value;
                            if (!bNfeEpec)
                                sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value;
                        }
                        else
                            sLimpeza_CodStatus_Bkp = dmvLxStatusLimpeza.FALTA_XML_AUTORIZACAO_VALIDO.Value;
                        // Any text left in sXml_Distribuicao_Gerado_Log is appended after the
                        // query reply.
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(sLimpeza_CodStatus_Bkp), idProduto, sMensagem_Teste + "\r\nRetorno Consulta=" + sRetorno_Consulta + (sXml_Distribuicao_Gerado_Log.IsNullOrEmpty() ? "" : " " + sXml_Distribuicao_Gerado_Log), false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                        if (bNfeEpec)
                        {
                            Finaliza_Nota(
                                            idNota,
                                            lstIdNotalote_Reprocessamento,
                                            sLimpeza_LxModeloNf,
                                            sLimpeza_Chave_Principal,
                                            idProduto,
                                            sLimpeza_CodStatus,
                                            sLimpeza_XmlDistribuicao,
                                            ref sMensagem_Teste);
                            iQtde_Notas_Limpas++;
                            return true;
                        }
                    }
                    else
                    {
                        bErro_Certificado = true;
                        if (!bAmbienteHomologacao_Correcao_Limpeza)
                            if (Ultimo_Certificado_Expirou(iLimpeza_IdCadastro))
                            {
                                Finaliza_Nota(
                                                idNota,
                                                lstIdNotalote_Reprocessamento,
                                                sLimpeza_LxModeloNf,
                                                sLimpeza_Chave_Principal,
                                                idProduto,
                                                sLimpeza_CodStatus,
                                                sLimpeza_XmlDistribuicao,
                                                ref sMensagem_Teste);
                                iQtde_Notas_Limpas++;
                                return true;
                            }
                            else
                            {
                                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_CERTIFICADO_VALIDO.Value), idProduto, sMensagem_Teste + (sXml_Distribuicao_Gerado_Log.IsNullOrEmpty() ? "" : " " + sXml_Distribuicao_Gerado_Log), false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                            }
                    }
                }
                return false;
            }

            // Reached only when a valid XML match was found.
            Define_Situacao_Limpeza("Seleciona todos os Lote de Autorização/Cancelamento");

            // Every movement of the note with codes "100", "135", "136", "150" or "155" is queued
            // as well. These ids can repeat lots already added by the matching steps above.
            using (MidNotaLoteMovRules oMovRulesTodos = new MidNotaLoteMovRules())
            {
                var oQuery = (from f in oMovRulesTodos.GetNotaLotesMov(true)
                              where f.IdNotaFk == idNota &&
                              (f.CodStatusNota == "100" ||
                              f.CodStatusNota == "135" ||
                              f.CodStatusNota == "136" ||
                              f.CodStatusNota == "150" ||
                              f.CodStatusNota == "155")
                              select f.IdNotaLote).ToList();
                foreach (int iIdNotaLote in oQuery)
                {
                    lstIdNotalote_Reprocessamento.Add(iIdNotaLote);
                }
            }

            // The key used for finalization is logged only when debug logging is enabled.
            if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
            {
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Processamento_Nota_Autorizada", "Atualiza Chave da Nota", sLimpeza_Chave_Autorizacao_Nfe, sNome_Arquivo_Log);
            }
            // Finalizes with the key read from the matched movements instead of the stored
            // principal key. The loop guarantees the two are equal on this path.
            Finaliza_Nota(
                            idNota,
                            lstIdNotalote_Reprocessamento,
                            sLimpeza_LxModeloNf,
                            sLimpeza_Chave_Autorizacao_Nfe,
                            idProduto,
                            sLimpeza_CodStatus,
                            sLimpeza_XmlDistribuicao,
                            ref sMensagem_Teste);
            // Counts the note as cleaned. Every path that returns true increments this counter
            // once.
            iQtde_Notas_Limpas++;
            return true;
        }
    }
}
