/*
 * Checks, for each range of invoice numbers reported by a point-of-sale client (PDE), whether the
 * matching note on the central server lets the client clear its local copy, and returns one
 * RetornoLimpezaPDE per input entry. A log file name is built first. Every distinct CNPJ is then
 * resolved to an emitter id in a single query. Each entry is looked up by emitter, series and
 * number range in the NFC-e or NF-e rules, and the central status and the client-reported status
 * pick the result. Shared query helpers are created once before the loop and disposed after it,
 * and each entry runs in its own try/catch, so one failing entry yields an error row instead of
 * stopping the batch.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using static Beltaro.MID6601.BO.Classes.MidPfjRules;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.Classes;
using Newtonsoft.Json;
using System.ComponentModel.Composition;
using System.IO.Compression;


namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {

        /// <summary>
        /// Returns one result per entry that reaches the per-entry loop, in input order. The
        /// exception is a failure while resolving emitters, which returns a single row with IdNota
        /// 0 instead. An empty input list reaches the loop with nothing to do and returns an empty
        /// list.
        /// </summary>
        public List<RetornoLimpezaPDE> Consulta_Limpeza_PDE(List<ConsultaLimpezaPDE> listaMidConsultaLimpezaPDE)
        {
            #region Monta Nome de Log

            // Assigns the class-level log name, which the logging calls further down in this
            // method reuse for their error file names.
            sNome_Arquivo_Log = "Consulta_Limpeza_PDE_";
            // Reading element [0] throws on an empty or null list; the catch below turns that into
            // a name without the product part.
            try
            {
                // The product is judged from the first entry only, so a mixed NFC-e/NF-e batch is
                // logged under the first entry's product. The enum's hash code is used as its
                // numeric value.
                if (listaMidConsultaLimpezaPDE[0].IdProduto == TipoProduto.NFCe.GetHashCode())
                {
                    sNome_Arquivo_Log += TipoProduto.NFCe.ToString() + "_#DATA#";
                }
                else
                {
                    sNome_Arquivo_Log += TipoProduto.NFe.ToString() + "_#DATA#";
                }
            }
            catch
            {
                // Fallback name ends up as "Consulta_Limpeza_PDE__#DATA#", with a double
                // underscore and no product.
                sNome_Arquivo_Log += "_#DATA#";
            }

            #endregion

            List<String> listaCnpjExistentes = new List<string>();
            List<Dados_CNPJ> listaEmissoresInternal = new List<Dados_CNPJ>();
            List<RetornoLimpezaPDE> listaMidRetornoLimpezaPDE = new List<RetornoLimpezaPDE>();
            RetornoLimpezaPDE MidRetornoLimpezaPDE = null;

            try
            {
                // Distinct CNPJs keep the emitter lookup to one query, even when many ranges share
                // an emitter. A null input list throws here and lands in the catch below.
                listaCnpjExistentes = listaMidConsultaLimpezaPDE.Select(f => f.CNPJ).Distinct().ToList();
                using (var apoio = new MidPfjRules())
                {
                    listaEmissoresInternal = apoio.Relacao_IdEmissores(listaCnpjExistentes);
                }
            }
            catch (Exception ex)
            {
                // This failure stops the whole batch, because no entry can be validated without
                // emitter ids.
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Consulta_Limpeza_PDE", "Falha Geral no Processamento ao Selecionar Lista de Emissores.", " Erro=" + ex.ToString(), "Erro_" + sNome_Arquivo_Log);

                // The single error row uses IdNota 0 because it does not belong to any one input
                // entry.
                MidRetornoLimpezaPDE = new RetornoLimpezaPDE();
                MidRetornoLimpezaPDE.IdNota = 0;
                MidRetornoLimpezaPDE.xMotivo = "Falha Geral no Processamento ao Selecionar Lista de Emissores. Erro=" + ex.ToString();
                listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                return listaMidRetornoLimpezaPDE;
            }

            // The query helpers are created once and reused for every entry. They are disposed
            // explicitly after the loop.
            var apoioNfce = new MidNotaNfcRules(true);
            var apoioNfe = new MidNotaNfeRules(true);
            // Two separate instances of the same event rules type are created. The cancelled
            // branch further down picks one or the other by product.
            var apoioNfceEventoCancelamento = new MidNotaNfcEventoRules();
            var apoioNfceEvento = new MidNotaNfcEventoRules();
            // Holds the last SQL text that GetNotasByIntervalo hands back through ref, so the
            // catch can log it.
            var sSql = "";

            // These ids exist outside the loop only so the catch can report which client note and
            // which central note were being handled.
            Int32 iIdNotaCentral = 0;
            Int32 iIdNotaPDE = 0;
            foreach (var oNota in listaMidConsultaLimpezaPDE)
            {
                try
                {
                    // Reset per entry, so a logged IdNotaCentral of 0 means the failure happened
                    // before a single central note was matched.
                    iIdNotaCentral = 0;
                    MidRetornoLimpezaPDE = new RetornoLimpezaPDE();
                    MidRetornoLimpezaPDE.IdNota = oNota.IdNota;
                    // Both flags start false. Every path that does not set them returns the entry
                    // as neither cleared nor retried.
                    MidRetornoLimpezaPDE.Executar_Limpeza = false;
                    MidRetornoLimpezaPDE.TentarNovamenteMaisTarde = false;
                    iIdNotaPDE = oNota.IdNota;

                    #region Valida Emissor

                    // Matches the entry's CNPJ against the emitters resolved above. If the CNPJ is
                    // absent, FirstOrDefault yields the default, which IsNullOrEmpty treats as not
                    // registered.
                    var ID_MID_PFJ = listaEmissoresInternal.Where(f => f.CNPJ_CPF == oNota.CNPJ).Select(f => f.ID_MID_PFJ).FirstOrDefault();
                    if (ID_MID_PFJ.IsNullOrEmpty())
                    {
                        MidRetornoLimpezaPDE.xMotivo = "Emissor não cadastrado";
                        MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.EMISSOR_NAO_CADASTRADO.Value);
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }

                    #endregion

                    #region Valida Nota

                    IList<Dados_Nota> listaNotaEncontrada = null;
                    // Cleared before each query so the catch never logs the SQL of an earlier
                    // entry.
                    sSql = "";
                    if (oNota.IdProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        // NumeroFinal is nullable. When it is null, .Value throws, and the
                        // per-entry catch records a general failure for that entry.
                        listaNotaEncontrada = apoioNfce.GetNotasByIntervalo(ID_MID_PFJ, oNota.Serie, oNota.NumeroInicial, oNota.NumeroFinal.Value, ref sSql);
                    }
                    else
                    {
                        listaNotaEncontrada = apoioNfe.GetNotasByIntervalo(ID_MID_PFJ, oNota.Serie, oNota.NumeroInicial, oNota.NumeroFinal.Value, ref sSql);
                    }
                    // Either a null result or zero rows counts as "not found on the server".
                    if (listaNotaEncontrada.IsNullOrEmpty() || listaNotaEncontrada.Count() == 0)
                    {
                        MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.NOTA_NAO_ENCONTRADA_SERVIDOR.Value);
                        MidRetornoLimpezaPDE.xMotivo = "Não foi encontrada nota no Servidor";
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (listaNotaEncontrada.Count() > 1)
                    {
                        // Builds a comma-separated id list; for central notes 15 and 22 the reason
                        // ends with "IdNota=15, 22".
                        string sListaNota = "";
                        foreach (var oApoio in listaNotaEncontrada)
                        {
                            if (sListaNota != "")
                            {
                                sListaNota += ", ";
                            }
                            sListaNota += oApoio.ID_NOTA;
                        }

                        MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value);
                        MidRetornoLimpezaPDE.xMotivo = "Encontradas muitas referências no Servidor. IdNota=" + sListaNota;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }

                    // Exactly one row remains here, so FirstOrDefault cannot return null.
                    var apoioNota = listaNotaEncontrada.FirstOrDefault();
                    // A flag value of 1 on the single match marks an overlap between the client's
                    // range and a central range, which is reported as a conflict rather than
                    // cleared.
                    if (apoioNota.NOTA_ENCONTRADA_EM_INTERVALO == 1)
                    {
                        MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value);
                        MidRetornoLimpezaPDE.xMotivo = "Conflito de Intervalo no Servidor. IdNota=" + apoioNota.ID_NOTA;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }

                    // Recorded before the status checks, so failures from here on log the matched
                    // central id.
                    iIdNotaCentral = apoioNota.ID_NOTA;
                    if (!(apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value)
                        ))
                    {
                    }
                    else
                    {
                        MidRetornoLimpezaPDE.TentarNovamenteMaisTarde = true;
                        MidRetornoLimpezaPDE.xMotivo = "Nota ainda não concluida no Servidor. STATUS=" + StatusToString(apoioNota.LX_STATUS_NOTA) + " IdNota=" + apoioNota.ID_NOTA;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }



                    #endregion

                    // From here the central status selects the branch, and the client status
                    // refines some of them. The first matching branch wins, and each one adds the
                    // result and moves to the next entry.
                    if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                    {
                        #region CANCELADO PDE - EVENTO OK CENTRAL

                        // Authorized centrally but cancelled on the client is a mismatch: the
                        // result gets an error code and clearing stays off.
                        if (oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                        {
                            MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.CANCELADA_PDE_AUTORIZADA_CENTRAL.Value);
                            MidRetornoLimpezaPDE.xMotivo = "Autorizada no Servidor Principal e Cancelada no PDE";
                            listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            continue;
                        }
                        #endregion

                        else //   -   PODE EXECUTAR LIMPEZA   -
                        {
                            //###  LIMPEZA: Valida XMLVersaoEnvio  ###
                            if (!Valida_XML_Servidor(apoioNota, MidRetornoLimpezaPDE))
                            {
                                listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                                continue;
                            }

                            // Authorized on both sides with valid server XML, so the client may
                            // clear it.
                            MidRetornoLimpezaPDE.Executar_Limpeza = true;
                            listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            continue;
                        }
                    }

                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                    {
                        // A cancelled central note must pass the same XML validation before the
                        // event check.
                        if (!Valida_XML_Servidor(apoioNota, MidRetornoLimpezaPDE))
                        {
                            listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            continue;
                        }

                        // A missing cancellation event sets an error code and reason, but it does
                        // not block clearing: Executar_Limpeza is still set true below.
                        if (oNota.IdProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            if (!apoioNfceEventoCancelamento.GetEventoNota(apoioNota.ID_NOTA))
                            {
                                MidRetornoLimpezaPDE.xMotivo = "Falta Evento de Cancelamento no Servidor Principal";
                                MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.FALTA_EVENTO_CANCELAMENTO.Value);
                            }
                        }
                        else
                        {
                            if (!apoioNfceEvento.GetEventoNota(apoioNota.ID_NOTA))
                            {
                                MidRetornoLimpezaPDE.xMotivo = "Falta Evento de Cancelamento no Servidor Principal";
                                MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.FALTA_EVENTO_CANCELAMENTO.Value);
                            }
                        }

                        MidRetornoLimpezaPDE.Executar_Limpeza = true;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
                    {
                        // Voided (INUTILIZADO) and denied central notes are cleared without
                        // further checks.
                        MidRetornoLimpezaPDE.Executar_Limpeza = true;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value))
                    {
                        MidRetornoLimpezaPDE.Executar_Limpeza = true;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO_SAT.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO_SEFAZ.Value))
                    {
                        #region Apaga XML Evento
                        // For either SAT/SEFAZ cancelled status, any received XML is purged with
                        // the CFe model code before clearing is allowed. A note with no received
                        // XML skips the purge.
                        if (!apoioNota.XML_RECEBIDO.IsNullOrEmpty())
                        {
                            transforma_lotes_log.Limpa_XML(apoioNota.ID_NOTA, dmvLxModeloNF._CFE.Value);
                        }
                        #endregion

                        MidRetornoLimpezaPDE.Executar_Limpeza = true;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value)
                        || apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value))
                    {
                        #region Apaga XML Evento
                        // Same purge for the SAT/SEFAZ authorized statuses; the only difference
                        // from the branch above is which statuses select it.
                        if (!apoioNota.XML_RECEBIDO.IsNullOrEmpty())
                        {
                            transforma_lotes_log.Limpa_XML(apoioNota.ID_NOTA, dmvLxModeloNF._CFE.Value);
                        }
                        #endregion

                        MidRetornoLimpezaPDE.Executar_Limpeza = true;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO_SAT.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO_SEFAZ.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value) ||
                          oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value))
                    {
                        MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.SITUACAO_CENTRAL_MENOR.Value);
                        MidRetornoLimpezaPDE.xMotivo = "Status no Servidor Principal menor que o PDE. STATUS=" + StatusToString(apoioNota.LX_STATUS_NOTA) + " IdNota=" + apoioNota.ID_NOTA;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value))
                    {
                        if (oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value))
                        {
                            // Prefers the key generated centrally and falls back to the received
                            // key when that is empty. For example, an empty CHAVE_ACESSO_MID with
                            // CHAVE_ACESSO_RECEBIDA "A" compares the client key against "A".
                            string strApoio = (apoioNota.CHAVE_ACESSO_MID.IsNullOrEmpty()) ? apoioNota.CHAVE_ACESSO_RECEBIDA : apoioNota.CHAVE_ACESSO_MID; 
                            if (oNota.ChaveNota == strApoio)
                            {
                                // (PDE-REJEITADO / MID-REJEITADO) - EXECUTA LIMPEZA
                                MidRetornoLimpezaPDE.Executar_Limpeza = true;
                                // Neither inner branch uses continue of its own; both reach the
                                // shared continue after the if/else.
                                listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            }
                            else
                            {
                                // Same status but different keys means the two sides refer to
                                // different documents, so nothing is cleared.
                                MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.REJEITADO_CHAVE_DIFERENTE.Value);
                                MidRetornoLimpezaPDE.xMotivo = "Chave PDE e Central diferentes. IdNota=" + apoioNota.ID_NOTA;
                                listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            }
                        }
                        else
                        {
                            MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.REJEITADO_STATUS_DIFERENTE.Value);
                            MidRetornoLimpezaPDE.xMotivo = "Status PDE e Central diferentes. IdNota=" + apoioNota.ID_NOTA;
                            listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        }
                        continue;
                    }
                    else if (apoioNota.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value))
                    {
                        // Mirrors the rejected branch for a refused void request: both sides must
                        // report the same status and the same resolved key.
                        if (oNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value))
                        {
                            string sChave = (apoioNota.CHAVE_ACESSO_MID.IsNullOrEmpty()) ? apoioNota.CHAVE_ACESSO_RECEBIDA : apoioNota.CHAVE_ACESSO_MID;
                            if (oNota.ChaveNota == sChave)
                            {
                                // (PDE-INUTILIZACAO_REPROVADA / MID-INUTILIZACAO_REPROVADA / PDE-CHAVE-EXISTENTE / MID-CHAVE-EXISTENTE) - EXECUTA LIMPEZA
                                MidRetornoLimpezaPDE.Executar_Limpeza = true;
                                listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            }
                            else
                            {
                                MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.REJEITADO_CHAVE_DIFERENTE.Value);
                                MidRetornoLimpezaPDE.xMotivo = "Chave PDE e Central diferentes. IdNota=" + apoioNota.ID_NOTA;
                                listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                            }
                        }
                        else
                        {
                            MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.REJEITADO_STATUS_DIFERENTE.Value);
                            MidRetornoLimpezaPDE.xMotivo = "Status PDE e Central diferentes. IdNota=" + apoioNota.ID_NOTA;
                            listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        }
                        continue;
                    }
                    else
                    {
                        // Any central status not handled above is reported as unrecoverable, with
                        // its status text and id, so it can be investigated by hand.
                        MidRetornoLimpezaPDE.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value);
                        MidRetornoLimpezaPDE.xMotivo = "Não sei o que fazer. Status no Servidor Principal. STATUS=" + StatusToString((apoioNota.LX_STATUS_NOTA)) + " IdNota=" + apoioNota.ID_NOTA;
                        listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // Logs both ids for the failing entry; after that, the SQL of its range query
                    // is logged as a separate line when one was captured.
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Consulta_Limpeza_PDE", "Falha Geral no Processamento. IdNotaPDE=" + iIdNotaPDE + " IdNotaCentral=" + iIdNotaCentral, " Erro=" + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    if (!sSql.IsNullOrEmpty())
                    {
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Consulta_Limpeza_PDE", "SQL", sSql, "Erro_" + sNome_Arquivo_Log);
                    }

                    // Reuses the result object created at the top of this iteration. Flags already
                    // set stay as they were, and the reason is replaced with the exception text.
                    MidRetornoLimpezaPDE.xMotivo = "Falha Geral no Processamento. IdNota=" + iIdNotaCentral + " Erro=" + ex.ToString();
                    listaMidRetornoLimpezaPDE.Add(MidRetornoLimpezaPDE);
                }
            }

            // Runs after the loop and outside any finally. The per-entry catch keeps exceptions
            // from reaching this point early, so every helper is disposed once.
            if (apoioNfce != null) { apoioNfce.Dispose(); }
            if (apoioNfe != null) { apoioNfe.Dispose(); }
            if (apoioNfceEventoCancelamento != null) { apoioNfceEventoCancelamento.Dispose(); }
            if (apoioNfceEvento != null) { apoioNfceEvento.Dispose(); }

            // Holds one row per input entry, in input order, each either cleared, marked for
            // retry, or carrying an error code and reason.
            return listaMidRetornoLimpezaPDE;
        }
    }
}
