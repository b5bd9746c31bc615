/*
 * Decides the final state of one note (the instance's iIDNOTA) that is waiting on or headed for
 * contingency, from the note's stored batches, their movements and the status code passed in.
 * Tratamento_Notas_Contingencia finds the note's newest batch and stops if it is still queued,
 * being processed or dated after the given date. Otherwise it branches on CodStatus. It can read
 * the newest movement and mark the note rejected or incomplete, rebuild the inutilization record
 * from a batch's XML, mark a failed inutilization, or requeue a contingency batch. It reads shared
 * instance state (iIDNOTA, sThread, sNome_Arquivo_Log, lstIdDetalhe and
 * lstIdDetalhe_Inutilizacao), and writes through the NFC-e or NFe rules depending on idProduto.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using Beltaro.Tools;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;


namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using MidNotaLote = Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote;
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region Métodos

        #region Tratamento_Notas_Contingencia
        /// <summary>
        /// idProduto picks which note table is written, CodStatus picks the branch, and dtDataLote
        /// is the cutoff: a newest batch dated later than it makes the method return without
        /// writing anything.
        /// </summary>
        private void Tratamento_Notas_Contingencia(int idProduto,
                                                   string CodStatus,
                                                   DateTime dtDataLote)
        {
            // Set only inside the two search loops, to tell whether a matching batch was found;
            // each loop resets it first.
            bool bTratamento = false;                                          
            // Only one of these two is filled on any path, chosen by comparing idProduto with the
            // NFC-e product value.
            MidNotaNfc oMidNotaNfc = null;
            MidNotaNfe oMidNotaNFe = null;

            using (MidNotaLoteRules oMidNotaLoteRules = new MidNotaLoteRules())
            {
                var lotes = oMidNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA);

                // Projects the note's batches and keeps the one with the latest DataLote; when two
                // batches share the latest date, the one that comes first in the query result is
                // kept.
                var colUltimoLote = (from f in lotes
                                     select new
                                     {
                                         f.IdNotaLote,
                                         DataLote = f.DataLote,
                                         LxStatusLote = f.LxStatusLote,
                                         f.IdServicoDetalhe
                                     }).OrderByDescending(f => f.DataLote).FirstOrDefault();
                                        
                // A note with no batch at all cannot be followed up, so it is logged to the error
                // log and marked rejected.
                if (colUltimoLote == null)
                {
                    Funcoes.GravaLog_Auditoria(sThread,
                                               "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                               "Notas Enviar/Aguardando Contingência",
                                               "Sem Lote. IdNota=" + iIDNOTA.ToString(),
                                               "Erro_" + sNome_Arquivo_Log);

                    // GetHashCode on an enum member returns its underlying integer, so this
                    // compares idProduto with the NFC-e value; any other idProduto is treated as
                    // NFe.
                    if (idProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        oMidNotaNfc = new MidNotaNfc();
                        // The update object carries only the note id and the new status, and the
                        // save is left to UpdateNotaNFC.
                        oMidNotaNfc.IdNota = iIDNOTA;
                        oMidNotaNfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                        MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                    }
                    else
                    {
                        oMidNotaNFe = new MidNotaNfe();
                        oMidNotaNFe.IdNota = iIDNOTA;
                        oMidNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                        MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                    }

                    return;
                }
                else if (colUltimoLote.LxStatusLote == Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value) ||
                         colUltimoLote.LxStatusLote == Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value) ||
                         colUltimoLote.DataLote > dtDataLote)
                    return;

                // Reached only when the newest batch is neither waiting for nor in processing and
                // its DataLote is not after dtDataLote; for example a batch dated 10:00 against a
                // cutoff of 10:05 passes, but one dated 10:10 would have returned above. The
                // comparison is exact on the string, so a null CodStatus matches none of these
                // codes and none in the branches below, and ends in the last branch.
                if (CodStatus == "100" ||
                    CodStatus == "135" ||
                    CodStatus == "150" ||
                    CodStatus == "155")
                {                    
                    // This branch never changes batches; it only sets the note's status from the
                    // newest movement of the newest batch.
                    using (MidNotaLoteMovRules oMidNotaLoteMovRules = new MidNotaLoteMovRules())
                    {
                        // Only the newest movement of the newest batch is read, taken as the one
                        // with the highest IdNotaLoteMov.
                        var r = (from f in oMidNotaLoteMovRules.GetNotaLotesMov(true)
                                 where f.IdNotaLote == colUltimoLote.IdNotaLote
                                 orderby f.IdNotaLoteMov descending
                                 select new
                                 {
                                     f.IdNotaLoteMov,
                                     f.CodStatusNota
                                 }).FirstOrDefault();

                        // A batch that has no movements leaves the outcome unknown, so the note is
                        // marked as an incomplete process and logged to the error log.
                        if (r == null)
                        {
                            Funcoes.GravaLog_Auditoria(sThread,
                                                       "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                                       "Notas Enviar/Aguardando Contingência. IdNota=" + this.iIDNOTA.ToString(),
                                                       "IdNotaLote=" + colUltimoLote.IdNotaLote.ToString(),
                                                       "Erro_" + sNome_Arquivo_Log);

                            if (idProduto == TipoProduto.NFCe.GetHashCode())
                            {
                                oMidNotaNfc = new MidNotaNfc()
                                {
                                    IdNota = iIDNOTA,
                                    LxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value)
                                };

                                MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                            }
                            else
                            {
                                oMidNotaNFe = new MidNotaNfe()
                                {
                                    IdNota = iIDNOTA,
                                    LxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value)
                                };
                                MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                            }

                            return;
                        }

                        // sCodStatus stays empty unless the movement code is one of the six listed
                        // below, so CodStatus on the note is only overwritten in that case.
                        string sCodStatus = "";
                        byte bLxStatusNota = 0;
                        if (idProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            oMidNotaNfc = new MidNotaNfc();
                            oMidNotaNfc.IdNota = iIDNOTA;
                        }
                        else
                        {
                            oMidNotaNFe = new MidNotaNfe();
                            oMidNotaNFe.IdNota = iIDNOTA;
                        }

                        // Only these six movement codes mark the note rejected and copy the code
                        // onto it; any other code, null included, marks the process incomplete and
                        // leaves the note's CodStatus as it was.
                        if (r.CodStatusNota == "204" ||
                            r.CodStatusNota == "216" ||
                            r.CodStatusNota == "241" ||
                            r.CodStatusNota == "539" ||
                            r.CodStatusNota == "562" ||
                            r.CodStatusNota == "613")
                        {
                            Funcoes.GravaLog_Auditoria(sThread,
                                                       "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                                       "Notas Enviar/Aguardando Contingência. IdNota=" + iIDNOTA.ToString() + " Alterando Status=" + r.CodStatusNota,
                                                       "IdNotaLote=" + colUltimoLote.IdNotaLote.ToString(),
                                                       this.sNome_Arquivo_Log);

                            sCodStatus = r.CodStatusNota;
                            bLxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                        }
                        else
                        {
                            Funcoes.GravaLog_Auditoria(sThread,
                                                       "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                                       "Notas Enviar/Aguardando Contingência Processo Incompleto. IdNota=" + iIDNOTA.ToString(),
                                                       "IdNotaLote=" + colUltimoLote.IdNotaLote.ToString(),
                                                       this.sNome_Arquivo_Log);

                            bLxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                        }

                        // The status worked out above is written to whichever note type idProduto
                        // selects, in a single update.
                        if (idProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            oMidNotaNfc.LxStatusNota = bLxStatusNota;

                            // With the empty default from above, this adds CodStatus only on the
                            // rejected path.
                            if (!sCodStatus.IsNullOrEmpty())
                            {
                                oMidNotaNfc.CodStatus = sCodStatus;
                            }

                            MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                        }
                        else
                        {
                            oMidNotaNFe.LxStatusNota = bLxStatusNota;

                            if (!sCodStatus.IsNullOrEmpty())
                            {
                                oMidNotaNFe.CodStatus = sCodStatus;
                            }

                            MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                        }
                    }

                    // Every path through this branch has written the note by this point, so
                    // nothing below runs.
                    return;
                }
                else if (CodStatus == "102")
                {
                    bTratamento = false;
                    // Looks at every inutilization batch of the note, not just the newest, newest
                    // first; batches whose IdServicoDetalhe is not in lstIdDetalhe_Inutilizacao
                    // are left out.
                    var lLotesContingencia = (from f in oMidNotaLoteRules.GetNotasLoteAux(true)
                                              where f.IdNota == this.iIDNOTA &&
                                                    this.lstIdDetalhe_Inutilizacao.Contains(f.IdServicoDetalhe)
                                              select new
                                              {
                                                  f.IdNotaLote,
                                                  DataLote = f.DataLote,
                                                  f.IdServicoDetalhe,
                                                  f.LxStatusLote,
                                                  f.XmlLote
                                              }).OrderByDescending(f => f.DataLote).ToList();

                    // The first batch, in date order, that has a qualifying movement is used, and
                    // the loop breaks after it; older batches are not read.
                    foreach (var lLotesContingenciaAux in lLotesContingencia)
                    {
                        using (MidNotaLoteMovRules oMidNotaLoteMovRules = new MidNotaLoteMovRules())
                        {
                            // A movement qualifies when either its note status or its own status
                            // is "102"; with no ordering, the first one the query returns is
                            // taken.
                            var inu = (from f in oMidNotaLoteMovRules.GetNotaLotesMov(true)
                                       where f.IdNotaLote == lLotesContingenciaAux.IdNotaLote &&
                                             (f.CodStatusNota == "102" || f.CodStatus == "102")
                                       select new { f.IdNotaLoteMov, f.XmlRetorno }).FirstOrDefault();

                            // A batch with no qualifying movement is skipped and the search goes
                            // on to the next older batch.
                            if (inu == null)
                                continue;

                            // The version attribute is read from the batch XML and reused on the
                            // envelope built below.
                            string strVersao = utiltransfomadores.GetConteudoAtributoRecursivo(lLotesContingenciaAux.XmlLote, "versao");
                            // Takes the batch XML between the two markers and appends the closing
                            // tag; the text after that marker is not kept.
                            string strInutNFe = utiltransfomadores.RetornarConteudoEntre(lLotesContingenciaAux.XmlLote, "<inutNFe ", "</inutNFe>") + "</inutNFe>";
                            // Builds the distribution XML by wrapping the batch's inutNFe element
                            // and the stored return XML in one ProcInutNFe root with the NF-e
                            // namespace.
                            string strProcInutNFe = "<ProcInutNFe versao=\"" + strVersao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + strInutNFe + inu.XmlRetorno + "</ProcInutNFe>";

                            // Same element as above, but cut before Signature and closed again, so
                            // the stored received XML leaves out the signature and anything after
                            // it.
                            string strXmlRecebido = utiltransfomadores.RetornarConteudoEntre(lLotesContingenciaAux.XmlLote, "<inutNFe", "<Signature") + "</inutNFe>";

                            // Protocol, reason and receive time are read from the retInutNFe part
                            // of the return XML, not from the batch.
                            string strRetorno = utiltransfomadores.GetConteudoTag(inu.XmlRetorno, "retInutNFe");
                            string strNProt = utiltransfomadores.GetConteudoTag(strRetorno, "nProt");
                            string strXMotivo = utiltransfomadores.GetConteudoTag(strRetorno, "xMotivo");
                            // The Id attribute of infInut, with every "ID" substring removed, is
                            // stored as both the received and the internal access key; an Id of
                            // "ID123" becomes "123".
                            string strChaveAcesso = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(lLotesContingenciaAux.XmlLote, "infInut"), "Id").Replace("ID", "");
                            // DateTime.Parse uses the current culture and throws if dhRecbto is
                            // missing or not a date, which stops the method before any note is
                            // updated.
                            DateTime dtDataHora = DateTime.Parse(utiltransfomadores.GetConteudoTag(strRetorno, "dhRecbto"));

                            if (idProduto == TipoProduto.NFCe.GetHashCode())
                            {
                                oMidNotaNfc = new MidNotaNfc();
                                oMidNotaNfc.IdNota = iIDNOTA;
                                oMidNotaNfc.XmlDistribuicao = strProcInutNFe;
                                oMidNotaNfc.XmlRecebido = strXmlRecebido;
                                oMidNotaNfc.ChaveAcessoRecebida = strChaveAcesso;
                                oMidNotaNfc.ChaveAcessoMid = strChaveAcesso;
                                oMidNotaNfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value);
                                oMidNotaNfc.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.INUTILIZACAO.Value);
                                oMidNotaNfc.ProtocoloInutilizacao = strNProt;
                                // The inutilization time comes from the return XML, while
                                // DataHoraRetorno on the next line is the local clock at the
                                // moment of this update.
                                oMidNotaNfc.DataHoraInutilizacao = dtDataHora;
                                oMidNotaNfc.DataHoraRetorno = DateTime.Now;
                                oMidNotaNfc.DescrStatus = strXMotivo;
                                MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                            }
                            else
                            {
                                oMidNotaNFe = new MidNotaNfe();
                                oMidNotaNFe.IdNota = iIDNOTA;
                                oMidNotaNFe.XmlDistribuicao = strProcInutNFe;
                                oMidNotaNFe.XmlRecebido = strXmlRecebido;
                                oMidNotaNFe.ChaveAcessoRecebida = strChaveAcesso;
                                oMidNotaNFe.ChaveAcessoMid = strChaveAcesso;
                                oMidNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value);
                                oMidNotaNFe.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.INUTILIZACAO.Value);
                                oMidNotaNFe.ProtocoloInutilizacao = strNProt;
                                oMidNotaNFe.DataHoraInutilizacao = dtDataHora;
                                oMidNotaNFe.DataHoraRetorno = DateTime.Now;
                                oMidNotaNFe.DescrStatus = strXMotivo;
                                MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                            }

                            // Marks success and stops the search, so at most one batch feeds the
                            // note per call.
                            bTratamento = true;
                            break;
                        }
                    }

                    // No inutilization batch had a qualifying movement, so only an error-log entry
                    // is written and the note's status is left as it was.
                    if (!bTratamento)
                    {
                        Funcoes.GravaLog_Auditoria(sThread,
                                                   "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                                   "Notas Enviar/Aguardando Contingência. IdNota=" + iIDNOTA.ToString(),
                                                   "Ver Tratamento",
                                                   "Erro_" + sNome_Arquivo_Log);
                    }

                    return;
                }
                else if (this.lstIdDetalhe_Inutilizacao.Contains(colUltimoLote.IdServicoDetalhe))
                {
                    // Reached when CodStatus is neither in the first list nor "102" and the newest
                    // batch is an inutilization batch, whose attempt is then marked as failed on
                    // the note.
                    Funcoes.GravaLog_Auditoria(sThread,
                                               "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                               "Notas Enviar/Aguardando Contingência. IdNota=" + iIDNOTA.ToString(),
                                               "Inutilização Reprovada",
                                               this.sNome_Arquivo_Log);

                    if (idProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        oMidNotaNfc = new MidNotaNfc();
                        oMidNotaNfc.IdNota = iIDNOTA;
                        oMidNotaNfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
                        MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                    }
                    else
                    {
                        oMidNotaNFe = new MidNotaNfe();
                        oMidNotaNFe.IdNota = iIDNOTA;
                        oMidNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
                        MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                    }

                    return;
                }
                else
                {
                    bTratamento = false;
                    // All of the note's batches, newest first, with no filter on status or service
                    // detail.
                    var lLotesAux = (from f in oMidNotaLoteRules.GetNotasLoteAux(true)
                                     where f.IdNota == this.iIDNOTA
                                     select new
                                     {
                                         DataLote = f.DataLote,
                                         f.IdServicoDetalhe,
                                         f.IdNotaLote
                                     }).OrderByDescending(f => f.DataLote).ToList();
                        
                    foreach (var lLote in lLotesAux)
                    {
                        // Only a batch whose service detail is in lstIdDetalhe can be sent again;
                        // the newest such batch is used, even if newer batches of other kinds
                        // exist.
                        if (this.lstIdDetalhe.Contains(lLote.IdServicoDetalhe))
                        {
                            // The note goes back to waiting for contingency before its batch is
                            // requeued below.
                            if (idProduto == TipoProduto.NFCe.GetHashCode())
                            {
                                oMidNotaNfc = new MidNotaNfc();
                                oMidNotaNfc.IdNota = this.iIDNOTA;
                                oMidNotaNfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
                                MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                            }
                            else
                            {
                                oMidNotaNFe = new MidNotaNfe();
                                oMidNotaNFe.IdNota = this.iIDNOTA;
                                oMidNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
                                MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                            }

                            // Uses the MidNotaLote alias declared at the top of the namespace.
                            MidNotaLote oMidNotaLote = new MidNotaLote();
                            oMidNotaLote.IdNotaLote = lLote.IdNotaLote;
                            // The batch is set to wait for processing and dated now, so after it
                            // is saved a later call sees it as the newest batch, still waiting,
                            // and returns early.
                            oMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                            oMidNotaLote.DataLote = DateTime.Now;
                            MidNotaLoteRules.UpdateNotaLote(oMidNotaLote, true);

                            // Set before the break so the rejection below is skipped.
                            bTratamento = true;
                            break;
                        }
                    }

                    // With no batch that can be sent again, the note is marked rejected; this
                    // entry goes to the normal log, not the error log.
                    if (!bTratamento)
                    {
                        Funcoes.GravaLog_Auditoria(sThread,
                                                   "Beltaro.MID6600.BO.MIDe.Implementations.MID.Tratamento_Notas_Contingencia",
                                                   "Notas Enviar/Aguardando Contingência. IdNota=" + this.iIDNOTA.ToString(),
                                                   "Nota Rejeitada",
                                                   sNome_Arquivo_Log);

                        if (idProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            oMidNotaNfc = new MidNotaNfc();
                            oMidNotaNfc.IdNota = iIDNOTA;
                            oMidNotaNfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                            MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                        }
                        else
                        {
                            oMidNotaNFe = new MidNotaNfe();
                            oMidNotaNFe.IdNota = iIDNOTA;
                            oMidNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                            MidNotaNfeRules.UpdateNotaNFe(oMidNotaNFe, true);
                        }
                    }
                }
            }
        }
        #endregion
        
        #endregion
    }
}
