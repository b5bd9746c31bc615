/*
 * Runs a background pass, once per recurrence, that recovers and resends contingency fiscal
 * documents (NFC-e and CF-e SAT) from the local pending-authorization table, then pushes
 * authorized, cancelled and voided NFC-e results to an SAP repository. VerificaContingencia drives
 * the pass in a fixed order: it marks stale JSON requests as rejected, returns records stuck in a
 * sending state to their pending state, sends pending NFC-e and then CF-e documents, and finally
 * runs SAP synchronization. Each stage pages through its table in ascending id order and checks
 * AvailableToRun before each item. A true result stops the stage, and in most stages it also ends
 * the pass. Per-pass state lives in fields (the BLL instances, UtilCommon and the two URL lists),
 * which VerificaContingencia recreates before the stages that use them. Failures are written to
 * the communication history, and when the failing record is known it is pushed into the future so
 * later queries skip it for a while.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.Tools;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using static Beltaro.MID6601.BO.Domains.dmvOcorrenciasClient;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Each recurrence runs VerificaContingencia synchronously on the supplied context. Between
    /// passes, ClientParameters.Contingencia keeps the dates that limit environment logging, the
    /// stuck-record recovery block and the start-of-pass AvailableToRun check.
    /// </summary>
    public class ContingenciaWorker : BackgroundRecurrentWorker
    {
        /// <summary>
        /// Injected adapter, used only for the authentication test in CheckAutenticacao.
        /// </summary>
        private readonly Interfaces.IAdapter _defaultAdapter;
        /// <summary>
        /// Recreated on each pass's context before the document stages. Every read or save of
        /// pending authorizations goes through it, except in CheckIntegrationFailure, which builds
        /// its own instance.
        /// </summary>
        private autorizacoesPendentesBLL autPendBll;
        /// <summary>
        /// Saves the communication history rows from WriteHistoricoComunicacao and
        /// WriteExceptionLog. It is assigned in VerificaContingencia together with autPendBll.
        /// </summary>
        private comunicacoesHistBLL comhistbll;
        private readonly ILogger<ContingenciaWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        /// <summary>
        /// URLs that authenticated during the current pass. Together with urlSemComunicacao, it
        /// makes sure each URL is authenticated at most once per pass. Both lists are reset in
        /// VerificaContingencia.
        /// </summary>
        private List<string> urlAutenticada;
        /// <summary>
        /// URLs whose authentication failed in the current pass. Later records for these URLs are
        /// postponed but never authenticated again in the same pass.
        /// </summary>
        private List<string> urlSemComunicacao;
        /// <summary>
        /// Helper built on each pass's context. It provides the corrupted-folder check, SAT
        /// key-to-number parsing and the XML helpers used during SAP integration.
        /// </summary>
        private UtilCommon utilRetorno;

        /// <summary>
        /// Keeps the injected logger and adapter, and wraps the logger in a LoggerDelegate to
        /// produce the ILoggerAdapter that the NFCe, MID, UtilCommon and transfer services receive.
        /// </summary>
        public ContingenciaWorker(ILogger<ContingenciaWorker> logger, IServiceScopeFactory serviceScopeFactory, IHttpClientEvo httpClientEvo
            , Interfaces.IAdapter defaultAdapter)
            : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;

            _logger.InitializeContextId();

            _loggerAdapter = new LoggerDelegate(_logger);

            _defaultAdapter = defaultAdapter;
        }

        /// <summary>
        /// Recovery step for NFC-e cancellations left in Enviando_Cancelamento. It pages through
        /// matching records whose dataLimite is before dtLimite (all matching records in
        /// corrupted-folder mode) and sets each back to Pendente_Cancelamento. It returns true only
        /// when AvailableToRun asks to stop, which makes VerificaContingencia end the pass. It
        /// returns false when no rows remain or after an error.
        /// </summary>
        private bool CancellingMoreThanOneHour(bool BDCorrompido, DateTime dtLimite)
        {
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Enviando_Cancelamento
            };
            var idAutorizacao = 0;
            autorizacoesPendentes item = null;

            try
            {
                // Each round asks for the page after the last id handled. Updated rows also leave
                // the Enviando_Cancelamento filter, so the loop ends when SelectPendingDocuments
                // returns no items.
                while (true)
                {
                    var (TimeExpired, Items) = SelectPendingDocuments((int)Produto.NFCe, BDCorrompido,
                        idAutorizacao, dtLimite, lxStatus);

                    if (TimeExpired) return true;

                    if (Items == null) return false;

                    foreach (var db in Items)
                    {
                        item = db;

                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idAutorizacao = db.Id_autorizacao;

                        //caso contrário, podemos processar o item
                        _logger.LogAsDebug("Pendente", db, false, "CancellingMoreThanOneHour");

                        // A cancellation stuck in processing goes back to Pendente_Cancelamento so
                        // the resubmission stage sends it again.
                        db.Lx_status = (int)StatusContingencia.Pendente_Cancelamento;
                        autPendBll.AtualizarAutorizacao(db);
                    }
                }
            }
            catch (Exception exception)
            {
                // item is the last row touched, so WriteExceptionLog pushes its dataLimite five
                // minutes ahead and the next queries pass over it.
                WriteExceptionLog(exception, item);

                return false;
            }
        }

        /// <summary>
        /// Sends pending CF-e SAT sales and cancellations (Pendente, Pendente_Cancelamento) for
        /// authorization and counts those whose return passes CheckIntegrationFailure. A stop from
        /// AvailableToRun inside the item loop returns wasReturned false, so VerificaContingencia
        /// still goes on to the SAP stage. Only a stop detected by SelectPendingDocuments returns
        /// true.
        /// </summary>
        private (bool wasReturned, int qtdeNotas) CFeSATProcessAutorization(bool BDCorrompido, DateTime dtLimite)
        {
            var qtdnotasSucesso = 0;
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Pendente,
                (int)StatusContingencia.Pendente_Cancelamento
            };
            var idProduto = (int)Produto.CFe;
            autorizacoesPendentes item = null;

            try
            {
                var idAutorizacao = 0;

                while (true)
                {
                    _logger.LogAsInformation("Selecionando pendentes CFe", "CFeSATProcessAutorization");

                    var (TimeExpired, Items) = SelectPendingDocuments(idProduto, BDCorrompido, idAutorizacao, dtLimite,
                        lxStatus);

                    if (TimeExpired) return (true, qtdnotasSucesso);

                    if (Items == null) return (false, qtdnotasSucesso);

                    foreach (var db in Items)
                    {
                        item = db;

                        // The cursor is set before any check, so a record skipped below (too
                        // recent, failed authentication, or held by CheckPendingAuthorization) is
                        // not fetched again by the next page of this call. This keeps the loop
                        // finite.
                        idAutorizacao = db.Id_autorizacao;

                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return (false, qtdnotasSucesso);

                        // Only records at least one minute old are sent. Example: a record stamped
                        // 10:00:30 fails the test on a pass at 10:01:00, because 10:00:30 is later
                        // than 10:00:00, and is picked up in a later pass.
                        if (db.data <= DateTime.Now.AddMinutes(-1))
                        {
                            // Captured before the service call, so CheckIntegrationFailure
                            // receives the URL the record had when it was selected.
                            var urlAutorizacaoNotaOriginal = db.URL_Autorizacao;

                            // True means authentication for this URL has just failed and the
                            // record is already postponed. A URL already listed in
                            // urlSemComunicacao returns false after its record is postponed, so
                            // processing continues for it.
                            if (!CheckAutenticacao(db, "Contingência CFe SAT Pendente", 20))
                            {
                                // A cancellation whose original sale is still queued is postponed
                                // five minutes and not sent now.
                                if (!CheckPendingAuthorization(BDCorrompido, db))
                                {
                                    _logger.LogAsInformation("Autoriza SAT", db, false, "CFeSATProcessAutorization");

                                    var svc = new NFCe(DB, _loggerAdapter, null, null);
                                    var ret = svc.AutorizaContingenciaSAT(db.Id_autorizacao);
                                    var integrationFailure = CheckIntegrationFailure(ret, urlAutorizacaoNotaOriginal, db.Id_autorizacao);

                                    if (!integrationFailure)
                                        qtdnotasSucesso++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                WriteExceptionLog(exception, item);

                return (false, qtdnotasSucesso);
            }
        }

        /// <summary>
        /// Decides whether a record may go ahead by authenticating its URL at most once per pass.
        /// It returns false (go ahead) when the record has no URL, when the URL already
        /// authenticated, or when the URL already failed; in that last case it first pushes
        /// dataLimite by minutesNextExecution. Otherwise it calls Conseguiu_Autenticacao. On
        /// success the URL is cached as authenticated and false is returned. On failure the URL is
        /// cached as unreachable, the record is pushed five minutes ahead and true (skip) is
        /// returned.
        /// </summary>
        private bool CheckAutenticacao(autorizacoesPendentes item,
            string processo, int minutesNextExecution)
        {
            if (string.IsNullOrWhiteSpace(item.URL_Autorizacao)) return false;

            if (urlAutenticada.Contains(item.URL_Autorizacao)) return false;

            if (urlSemComunicacao.Contains(item.URL_Autorizacao))
            {
                item.dataLimite = DateTime.Now.AddMinutes(minutesNextExecution);
                autPendBll.AtualizarAutorizacao(item);
                return false;
            }

            // The adapter receives only the context, not the URL. The outcome is still recorded
            // against item.URL_Autorizacao in the caches.
            var logged = _defaultAdapter.Conseguiu_Autenticacao(DB);

            if (logged)
            {
                urlAutenticada.Add(item.URL_Autorizacao);
                _logger.LogAsInformation($"Iniciando Processamento {processo} para a URL={item.URL_Autorizacao}",
                    "CheckAutenticacao");
            }
            else
            {
                _logger.LogAsInformation($"Erro de Autenticação - {processo}", "CheckAutenticacao");

                urlSemComunicacao.Add(item.URL_Autorizacao);
                item.dataLimite = DateTime.Now.AddMinutes(5);
                autPendBll.AtualizarAutorizacao(item);
            }

            // Inverted result: true tells the caller to skip this record.
            return !logged;
        }

        /// <summary>
        /// Treats a return as success only when it is non-null with a non-blank cStat other than
        /// MC005. Example: cStat 100 gives false (success), while a null return, a blank cStat or
        /// MC005 gives true. On failure with a non-empty original URL, the stored record's
        /// URL_Autorizacao is cleared, so CheckAutenticacao later lets that record through without
        /// authenticating.
        /// </summary>
        private bool CheckIntegrationFailure(RetornoPadrao ret, string urlAutorizacaoNotaOriginal, int idAutorizacao)
        {
            if (ret != null && !string.IsNullOrWhiteSpace(ret.cStat) && ret.cStat != "MC005")
                return false;

            if (string.IsNullOrEmpty(urlAutorizacaoNotaOriginal))
            {
                return true;
            }

            // Works from a copy freshly loaded by id, not from the object the caller holds. The
            // caller's object still carries the old URL.
            var bllitem = new autorizacoesPendentesBLL(DB);
            var vautPend = bllitem.GetAutorizacoesById(idAutorizacao);
            vautPend.URL_Autorizacao = null;
            bllitem.AtualizarAutorizacao(vautPend); //e apenas limpa o campo pra não entrar no fluxo novamente

            return true;
        }

        /// <summary>
        /// This applies only to SAT cancellations (Pendente_Cancelamento) and not to a corrupted
        /// database. It holds the cancellation while the original sale with the same emitter,
        /// product, series and number is still being sent or cancelled.
        /// </summary>
        private bool CheckPendingAuthorization(bool BDCorrompido, autorizacoesPendentes item)
        {
            if (BDCorrompido) return false;

            var pendente = (int)StatusContingencia.Pendente_Cancelamento;

            if (item.Lx_status != pendente) return false;

            var utilTransformadores = new UtilTransfomadores();

            // Primary path: reads the chCanc attribute of the infCFe tag and removes the CFe
            // prefix to get the access key of the sale being cancelled.
            var chNFe = utilTransformadores.GetConteudoAtributo(
                utilTransformadores.GetConteudoTag(item.xml, "infCFe"), "chCanc").Replace("CFe", "");

            try
            {
                // Fallback for a CFeCanc document when the helper finds no attribute: the
                // 44-character key is cut directly from the text. Offset 11 steps over the seven
                // characters of chCanc= plus four more characters before the key.
                if (chNFe.IsNullOrEmpty() && item.xml.Contains("<CFeCanc>"))
                {
                    var start = item.xml.IndexOf("chCanc=");

                    chNFe = item.xml.Substring(start + 11, 44);
                }
            }
            catch (Exception ex)
            {
                // An out-of-range Substring ends up here. The cancellation is then not held and
                // goes on to be sent.
                _logger.LogAsError(ex, "Erro inesperado", "CheckPendingAuthorization");

                return false;
            }

            if (chNFe.IsNullOrEmpty()) return false;

            // A number that does not parse leaves nnf at 0, so the query below looks for
            // numeroNota "0".
            int.TryParse(utilRetorno.GetnfNumeroSATByChave(chNFe), out var nnf);

            var iEnviando = (int)StatusContingencia.Enviando;
            pendente = (int)StatusContingencia.Pendente_Cancelamento;

            var lst = autPendBll.GetQuery();

            // Matches any record with the same emitter, product, series and note number that is
            // still Pendente_Cancelamento or Enviando. The first match is enough to hold this
            // cancellation.
            lst = lst.Where(f => f.Id_emit == item.Id_emit &&
                                 f.Id_produto == item.Id_produto &&
                                 f.serie == item.serie &&
                                 f.numeroNota == nnf.ToString() &&
                                 (f.Lx_status == pendente ||
                                  f.Lx_status == iEnviando));

            var outAutPend = lst.FirstOrDefault();

            if (outAutPend == null) return false;

            _logger.LogAsInformation($"Autorização pendente de Envio. Nota={nnf}",
                "CheckPendingAuthorization");

            // Holding pushes the cancellation five minutes ahead. It becomes eligible again once
            // its dataLimite falls before the stage's dtLimite.
            item.dataLimite = DateTime.Now.AddMinutes(5);
            autPendBll.AtualizarAutorizacao(item);

            return true;
        }

        /// <summary>
        /// Same recovery pattern as CancellingMoreThanOneHour, applied to NFC-e voidings in
        /// Enviando_Inutilizacao. The return value has the same meaning.
        /// </summary>
        private bool DisablingMoreThanOneHour(bool BDCorrompido, DateTime dtLimite)
        {
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Enviando_Inutilizacao
            };
            var idAutorizacao = 0;
            autorizacoesPendentes item = null;

            try
            {
                while (true)
                {
                    var (TimeExpired, Items) = SelectPendingDocuments((int)Produto.NFCe, BDCorrompido,
                        idAutorizacao, dtLimite, lxStatus);

                    if (TimeExpired) return true;

                    if (Items == null) return false;

                    foreach (var db in Items)
                    {
                        item = db;

                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idAutorizacao = db.Id_autorizacao;

                        //caso contrário, podemos processar o item
                        _logger.LogAsDebug("Pendente", db, false, "DisablingMoreThanOneHour");

                        // A voiding stuck in processing goes back to Pendente_Inutilizacao so the
                        // NFC-e resubmission picks it up.
                        db.Lx_status = (int)StatusContingencia.Pendente_Inutilizacao;
                        autPendBll.AtualizarAutorizacao(db);
                    }
                }
            }
            catch (Exception exception)
            {
                WriteExceptionLog(exception, item);

                return false;
            }
        }

        /// <summary>
        /// Returns true when SAP integration does not apply to the emitter: no emitter data, or a
        /// blank Endereco_API_SAP. Returns false when an SAP address is configured. The caller runs
        /// the integration only on false.
        /// </summary>
        private bool ExecuteIntegration(DadosEmissor dadosEmissor)
        {
            if (dadosEmissor == null) return true;

            if (string.IsNullOrWhiteSpace(dadosEmissor.Endereco_API_SAP)) return true;

            return false;
        }

        /// <summary>
        /// Queries the note through ConsultaSAP and decides what the caller sends to SAP. prossegue
        /// means XMLs are ready to transfer. atualiza means the return code is not an accepted one
        /// for a cancelled or voided note. atualizarXmls false means an authorized note already has
        /// a matching cached status, so nothing is resent. xmlDistribuicao and xmlEvento are filled
        /// by reference. A null return yields (false, true, false, null).
        /// </summary>
        private (bool prossegue, bool atualizarXmls, bool atualiza, RetornoPadrao retornoPadrao) ExecuteIntegrationSap(
            DadosConsulta dadosConsulta, int tempoNovaConsulta, autorizacoesPendentes item, ref string xmlDistribuicao,
            ref string xmlEvento)
        {
            var svc = new NFCe(DB, _loggerAdapter, null, null);
            var ret = svc.ConsultaSAP(dadosConsulta, item.URL_Autorizacao);

            // Codes are wrapped in # so Contains matches whole codes only. Example: M0014 finds
            // #M0014#, while the shorter M001 would look for #M001# and not match.
            const string codStatusConsulta = "#MC015#M0014#M0019#M0022#M0032#M0034#M0045#";

            var iReProcessar = new IntegracaoSAPBLL(DB);
            IntegracaoSAP itemIntegracaoEmCache = null;

            // The next consultation is rescheduled before the return is examined, so it holds on
            // every outcome unless the caller overwrites it. Example: Tempo_Nova_Consulta 10 gives
            // now plus 11 minutes.
            item.DataProximaConsulta = DateTime.Now.AddMinutes(tempoNovaConsulta + 1);

            var iAutorizado = (int)StatusContingencia.Enviado;
            var iCancelado = (int)StatusContingencia.Enviado_Cancelamento;

            if (ret == null)
            {
                return (false, true, false, null);
            }

            var prossegue = false;
            var atualiza = false;
            var atualizarXmls = true;
            // Authorized notes: an IntegracaoSAP entry with the same CNPJ, product, number and
            // series, where both the new status and the cached Cod_Status_Sefaz are in
            // codStatusConsulta, means nothing is resent and only the schedule changes.
            if (item.Lx_status == iAutorizado)
            {
                itemIntegracaoEmCache = iReProcessar.GetIntegracaoSAP()
                    .Where(f => f.CNPJ == dadosConsulta.CNPJ && f.Id_produto == item.Id_produto &&
                              f.NumeroNota == dadosConsulta.nNF && f.Serie == dadosConsulta.serie).FirstOrDefault();

                if (!itemIntegracaoEmCache.IsNullOrEmpty() &&
                    codStatusConsulta.Contains($"#{ret.cStat}#") &&
                    codStatusConsulta.Contains($"#{itemIntegracaoEmCache?.Cod_Status_Sefaz}#"))
                {
                    atualizarXmls = false;
                }
                else
                {
                    prossegue = true;

                    // DefineXML fills the references from the return. When it reports false, a
                    // distribution XML is built from the return instead.
                    if (!utilRetorno.DefineXML(ret, ref xmlDistribuicao, ref xmlEvento))
                        xmlDistribuicao =
                            utilRetorno.Transforma_XML_Distribuicao(null, ret);
                }
            }
            else
            {
                if (item.Lx_status == iCancelado)
                {
                    // Cancelled notes go ahead when the code is in either the cancellation list or
                    // the voiding list. Any other code sets atualiza.
                    if (CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(ret.cStat) ||
                        CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(ret.cStat))
                    {
                        prossegue = true;

                        utilRetorno.DefineXML(ret, ref xmlDistribuicao, ref xmlEvento);
                    }
                    else
                    {
                        atualiza = true;
                    }
                }
                else
                {
                    // The remaining status from the caller's query is Enviado_Inutilizacao. Its
                    // compressed XML from the return is sent as the distribution document.
                    if (CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(ret.cStat))
                    {
                        prossegue = true;

                        xmlDistribuicao = ret.XmlCompactado;
                    }
                    else
                    {
                        atualiza = true;
                    }
                }
            }

            return (prossegue, atualizarXmls, atualiza, ret);
        }

        /// <summary>
        /// Per-page cache of emitter data: idEmit and dadosEmissor are the values kept from the
        /// previous record. If idEmit equals the record's Id_emit, the cached data is returned
        /// without a query. Otherwise the emitter whose Id_emit equals idEmit is read and its
        /// dadosEmissor JSON is deserialized, or null is returned when no such emitter exists.
        /// </summary>
        private DadosEmissor GetDadosEmissor(DadosEmissor dadosEmissor, int idEmit, autorizacoesPendentes item,
            emitBLL emitBll)
        {
            if (idEmit == item.Id_emit.Value) return dadosEmissor;

            var emit = emitBll.GetEmissores().FirstOrDefault(f => f.Id_emit == idEmit);

            if (emit == null) return null;

            var dados = (DadosEmissor)JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor));

            return dados;
        }

        /// <summary>
        /// Marks Autoriza_NFCe and Cancela_NFCe JSON requests that are still unprocessed (status
        /// null or P) and older than dtBase as SAT_Erro with a fixed rejection return. It works in
        /// pages of 100 (1 in corrupted-folder mode) ordered by Id_json. It returns true when
        /// AvailableToRun asks to stop, and false when nothing is left or on error. Its errors are
        /// only logged, not written to the communication history.
        /// </summary>
        private bool HistoricoSemProcessamento(bool BDCorrompido, DateTime dtBase)
        {
            try
            {
                var jsonBLL = new jsonBLL(DB);
                var idJson = 0;

                var take = BDCorrompido ? 1 : 100;

                while (true)
                {
                    //verifica se o worker pode rodar
                    var available = AvailableToRun(DateTime.Now);

                    if (available) return true;

                    // idJson moves past each handled row, and handled rows also leave the status
                    // filter, so each query returns only rows not yet seen.
                    var list = jsonBLL.GetQuery().Where(x => x.Id_json > idJson
                                                             && (x.status == null || x.status == "P")
                                                             && (x.API == "Autoriza_NFCe" ||
                                                                 x.API == "Cancela_NFCe")
                                                             && x.data < dtBase)
                        .OrderBy(x => x.Id_json)
                        .Take(take)
                        .ToList();

                    if (list.Count == 0) return false;

                    foreach (var item in list)
                    {
                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idJson = item.Id_json;

                        _logger.LogAsDebug("Processando", item, false, "HistoricoSemProcessamento");

                        item.status = DAL.Util.SAT_Erro;
                        // Fixed pipe-delimited answer stored as the SAT return of each released
                        // request.
                        item.retornoSAT = "1|06099||Cupom Rejeitado.||";

                        jsonBLL.UpdateHistoricoDTO(item);
                    }
                }
            }
            catch (Exception exception)
            {
                _logger.LogAsError(exception, "Liberando notas em Processameto do Json.", "HistoricoSemProcessamento");

                return false;
            }
        }

        /// <summary>
        /// Synchronizes with the SAP repository the NFC-e records that are Enviado,
        /// Enviado_Cancelamento or Enviado_Inutilizacao and still have StatusSincronizacaoSAP
        /// Pendente. For each record it resolves emitter data, reschedules emitters without an SAP
        /// address, authenticates the URL, queries the note, may report an occurrence for old
        /// records, then transfers the distribution XML and the event XML. qtdeNotas counts
        /// successful transfers, so one record can add two. wasReturned is true only when
        /// AvailableToRun asks to stop.
        /// </summary>
        private (bool wasReturned, int qtdeNotas) IntegracaoSAPProcessAutorization(configuracoes config,
            TransferDataToRepositoryResolve transferDataToRepositoryResolve, bool BDCorrompido, DateTime dtLimite)
        {
            var idProduto = (int)Produto.NFCe;

            var autorizado = (int)StatusContingencia.Enviado;
            var cancelado = (int)StatusContingencia.Enviado_Cancelamento;
            var inutilizado = (int)StatusContingencia.Enviado_Inutilizacao;
            var lxStatus = new List<int>
            {
                autorizado,
                cancelado,
                inutilizado
            };

            // Corrupted-folder mode reads one record per page instead of 100 and drops the
            // DataProximaConsulta filter below.
            var take = BDCorrompido ? 1 : 100;

            var idAutorizacao = 0;
            var qtdnotasSucesso = 0;
            emit itemEmitCache = null;
            autorizacoesPendentes itempendente = null;

            var statusSucesso = (int)StatusSincronizacaoSAP.Sincronizado;
            try
            {
                var emitBll = new emitBLL(DB);

                while (true)
                {
                    // The cursor is reset on every round, so each query starts again from the
                    // lowest pending id. Records leave the result when their sync status changes
                    // or, outside corrupted-folder mode, when DataProximaConsulta moves to
                    // dtLimite or later.
                    idAutorizacao = 0;

                    var valAvailableToRun = AvailableToRun(DateTime.Now);

                    if (valAvailableToRun) return (true, qtdnotasSucesso);

                    _logger.LogAsInformation("Selecionando pendentes NFC-e - Integrar SAP",
                        "IntegracaoSAPProcessAutorization");

                    var lst = autPendBll.QueryContingenciaOff(idProduto)
                        .Where(f => f.Id_autorizacao > idAutorizacao &&
                                    f.StatusSincronizacaoSAP == (int)StatusSincronizacaoSAP.Pendente &&
                                    lxStatus.Contains(f.Lx_status));

                    if (!BDCorrompido)
                        lst = lst.Where(f => f.DataProximaConsulta < dtLimite);

                    var items = lst.OrderBy(f => f.Id_autorizacao).Take(take).ToList();

                    if (items.Count == 0) return (false, qtdnotasSucesso);

                    var idEmiten = 0;
                    // The emitter cache starts empty again with every page.
                    DadosEmissor dadosEmissor = null;

                    foreach (var item in items)
                    {
                        itempendente = item;

                        //verifica se o worker pode rodar
                        valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return (true, qtdnotasSucesso);

                        idAutorizacao = item.Id_autorizacao;

                        // GetDadosEmissor receives the previous record's emitter id and data, and
                        // the cache is updated right after from this record.
                        var dados = GetDadosEmissor(dadosEmissor, idEmiten, item, emitBll);

                        idEmiten = item.Id_emit.Value;
                        dadosEmissor = dados;

                        // Without an SAP address, UpdateDateNextConsultation only reschedules the
                        // record (or marks it Erro if it predates today) and saves it.
                        if (ExecuteIntegration(dados))
                            UpdateDateNextConsultation(item);
                        else
                            if (!CheckAutenticacao(item, "Integração SAP Pendente", 20))
                        {
                            _logger.LogAsInformation("Autoriza SAP", item, false, "IntegracaoSAPProcessAutorization");

                            var xmlDistribuicao = "";
                            var xmlEvento = "";

                            // long.Parse and int.Parse throw on a non-numeric number or series.
                            // The outer catch then logs the record, pushes its DataProximaConsulta
                            // 60 minutes ahead and ends this stage.
                            var dadosConsulta = new DadosConsulta()
                            {
                                CNPJ = itemEmitCache?.CNPJ,
                                nNF = long.Parse(item.numeroNota),
                                serie = int.Parse(item.serie),
                                LxOrigem = MID6601.BO.Domains.dmvLxOrigem.MIDE_CLIENT.Value,
                                DevolveXml = true
                            };

                            var (prossegue, atualizaXmls, atualiza, retornoPadrao) = ExecuteIntegrationSap(dadosConsulta, dados.Tempo_Nova_Consulta, item, ref xmlDistribuicao, ref xmlEvento);

                            // Occurrence reporting happens only while StatusOcorrenciaClient is
                            // false and the record is more than 12 hours old. The next
                            // consultation is first pushed an hour ahead. Then the JSON of the
                            // query and of its return, with nulls omitted, is sent through
                            // OcorrenciasMIDeClient.
                            if (!item.StatusOcorrenciaClient)
                            { 
                                if (item.data < DateTime.Now.AddHours(-12))
                                {
                                    item.DataProximaConsulta = DateTime.Now.AddMinutes(60);

                                    var ocorrenciasMIDeClient = new DadosPdvDS.Ocorrencias
                                    {
                                        TipoOcorrencia = Convert.ToInt32(Beltaro.MID6601.BO.Domains.dmvOcorrenciasClient.CONTINGENCIA_SAP.Value),
                                        JsonEnvio = JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta),
                                                                                                        new JsonSerializerOptions
                                                                                                        {
                                                                                                            IgnoreNullValues = true
                                                                                                        }),
                                        JsonRetorno = retornoPadrao.IsNullOrEmpty() ? null : JsonSerializer.Serialize(retornoPadrao, typeof(RetornoPadrao),
                                                                                                        new JsonSerializerOptions
                                                                                                        {
                                                                                                            IgnoreNullValues = true
                                                                                                        }) 
                                    };

                                    var resultadoOcorrencia = new MID(DB, string.Empty, _loggerAdapter).OcorrenciasMIDeClient(ocorrenciasMIDeClient, item.URL_Autorizacao);

                                    // Only an M0072 answer changes the record further. With
                                    // atualiza, the record is flagged as reported and closed as
                                    // Erro. Otherwise, once the record is over 24 hours old, it is
                                    // flagged as reported and either kept Pendente an hour ahead
                                    // (no return) or marked Erro, and XMLs from the return are
                                    // prepared when atualizaXmls allows. Example: a 13-hour-old
                                    // record without atualiza keeps only the one-hour push.
                                    if (!resultadoOcorrencia.IsNullOrEmpty() && resultadoOcorrencia.cStat == "M0072")
                                    {
                                        if (atualiza)
                                        { 
                                            item.DataProximaConsulta = DateTime.Now;
                                            item.StatusOcorrenciaClient = true;
                                            item.StatusSincronizacaoSAP = (int)StatusSincronizacaoSAP.Erro;
                                        }
                                        else if (item.data < DateTime.Now.AddHours(-24))
                                        {
                                            item.DataProximaConsulta = retornoPadrao.IsNullOrEmpty() ? DateTime.Now.AddMinutes(60) : DateTime.Now;
                                            item.StatusOcorrenciaClient = true;
                                            item.StatusSincronizacaoSAP = retornoPadrao.IsNullOrEmpty() ? (int)StatusSincronizacaoSAP.Pendente : (int)StatusSincronizacaoSAP.Erro;

                                            if (atualizaXmls)
                                            { 
                                                prossegue = true;

                                                if (!utilRetorno.DefineXML(retornoPadrao, ref xmlDistribuicao, ref xmlEvento))
                                                    xmlDistribuicao = utilRetorno.Transforma_XML_Distribuicao(null, retornoPadrao);
                                            }
                                        }
                                    }
                                }
                            }

                            // Transfers run only when prossegue was set, either by
                            // ExecuteIntegrationSap or by the occurrence branch above.
                            if (prossegue)
                            {
                                var dataNota = new DataNota
                                {
                                    GravarNovoRegistro = true,
                                    TipoIntegracao = config.TipoIntegracao,
                                    EnderecoApiSap = dados.Endereco_API_SAP,
                                    IdProduto = (int)Produto.NFCe,
                                    CodStatusSefaz = retornoPadrao.cStat
                                };

                                var retSAP = "";

                                // The distribution document goes first. When cStat is in the
                                // voiding list it is sent as Inutilizacao instead of Distribuicao.
                                if (!xmlDistribuicao.IsNullOrEmpty())
                                {
                                    dataNota.Xml = xmlDistribuicao;

                                    if (CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(retornoPadrao.cStat))
                                        dataNota.TipoProcessamento = (int)Tipo_Processamento.Inutilizacao;
                                    else
                                        dataNota.TipoProcessamento = (int)Tipo_Processamento.Distribuicao;

                                    retSAP = transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dataNota);

                                    if (dataNota.ProcessoFinalizado)
                                    {
                                        item.DataProximaConsulta = DateTime.Now;
                                        item.StatusSincronizacaoSAP = statusSucesso;
                                        qtdnotasSucesso++;
                                    }
                                    else
                                    {
                                        // A distribution that does not finish clears xmlEvento, so
                                        // the event is not sent ahead of its distribution in this
                                        // round.
                                        xmlEvento = null;
                                        item.StatusSincronizacaoSAP = (int)StatusSincronizacaoSAP.Pendente;
                                    }

                                    item.retorno = retSAP;
                                }

                                // The event XML goes second, reusing the same DataNota with Xml
                                // and TipoProcessamento replaced. A success here adds a second
                                // count for the same record.
                                if (!xmlEvento.IsNullOrEmpty())
                                {
                                    dataNota.Xml = xmlEvento;
                                    dataNota.TipoProcessamento = (int)Tipo_Processamento.Evento;
                                    retSAP = transferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dataNota);

                                    if (dataNota.ProcessoFinalizado)
                                    {
                                        item.DataProximaConsulta = DateTime.Now;
                                        item.StatusSincronizacaoSAP = statusSucesso;
                                        qtdnotasSucesso++;
                                    }
                                    else
                                    {
                                        item.StatusSincronizacaoSAP = (int)StatusSincronizacaoSAP.Pendente;
                                    }

                                    item.retorno = retSAP;
                                }
                            }

                            // Saved for every record that got past CheckAutenticacao. It carries
                            // whatever schedule, sync status, occurrence flag and SAP return were
                            // set above.
                            autPendBll.AtualizarAutorizacao(item);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // true makes WriteExceptionLog push DataProximaConsulta, the SAP schedule, instead
                // of dataLimite.
                WriteExceptionLog(exception, itempendente, true);

                return (false, qtdnotasSucesso);
            }
        }

        /// <summary>
        /// Sends pending NFC-e authorizations, cancellations and voidings for authorization in
        /// contingency and counts the returns accepted by CheckIntegrationFailure. Records younger
        /// than one minute, or whose URL is unreachable in this pass, are skipped, and paging moves
        /// past them. wasReturned is true when AvailableToRun asks to stop.
        /// </summary>
        private (bool wasReturned, int qtdeNotas) NFCeProcessAutorization(bool BDCorrompido, DateTime dtLimite)
        {
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Pendente,
                (int)StatusContingencia.Pendente_Cancelamento,
                (int)StatusContingencia.Pendente_Inutilizacao
            };

            var idProduto = (int)Produto.NFCe;

            //Começa com reinício do Id_Autorizacao, com a ideia de iniciar sendo o mais antigo possível, no reprocessamento de contingência
            var idAutorizacao = 0;

            var qtdnotasSucesso = 0;
            autorizacoesPendentes item = null;

            try
            {
                while (true)
                {
                    _logger.LogAsInformation("Selecionando pendentes NFC-e", "NFCeProcessAutorization");

                    var (TimeExpired, Items) =
                        SelectPendingDocuments(idProduto, BDCorrompido, idAutorizacao, dtLimite, lxStatus);

                    if (TimeExpired) return (true, qtdnotasSucesso);

                    if (Items == null) return (false, qtdnotasSucesso);

                    foreach (var db in Items)
                    {
                        item = db;

                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return (true, qtdnotasSucesso);

                        idAutorizacao = db.Id_autorizacao;

                        if (db.data <= DateTime.Now.AddMinutes(-1))
                        {
                            // A URL that failed earlier in this pass is postponed five minutes
                            // here and the record is skipped. CheckAutenticacao would return false
                            // for such a URL and let the record through.
                            if (!db.URL_Autorizacao.IsNullOrEmpty() && urlSemComunicacao.Contains(db.URL_Autorizacao))
                            {
                                db.dataLimite = DateTime.Now.AddMinutes(5);
                                autPendBll.AtualizarAutorizacao(db);
                                continue;
                            }

                            var urlAutorizacaoNotaOriginal = db.URL_Autorizacao;

                            if (!CheckAutenticacao(db, "Contingência NFC-e Pendente", 5))
                            {
                                _logger.LogAsInformation("Autoriza NFCe", db, false, "NFCeProcessAutorization");

                                var svc = new NFCe(DB, _loggerAdapter, null, null);
                                var ret = svc.AutorizaContingencia(db.Id_autorizacao);
                                var integrationFailure = CheckIntegrationFailure(ret, urlAutorizacaoNotaOriginal, db.Id_autorizacao);

                                if (!integrationFailure)
                                    qtdnotasSucesso++;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                WriteExceptionLog(exception, item);

                return (false, qtdnotasSucesso);
            }
        }

        /// <summary>
        /// Same release pass as HistoricoSemProcessamento, applied to the HistoricoJson table keyed
        /// by ID_historicoJson.
        /// </summary>
        private bool NotasSemProcessamento(bool BDCorrompido, DateTime dtBase)
        {
            try
            {
                var HistoricoJsonBLL = new HistoricoJsonBLL(DB);
                var idHistoricoJson = 0;

                var take = BDCorrompido ? 1 : 100;

                while (true)
                {
                    //verifica se o worker pode rodar
                    var available = AvailableToRun(DateTime.Now);

                    if (available) return true;

                    var list = HistoricoJsonBLL.GetQuery().Where(x => x.ID_historicoJson > idHistoricoJson
                                                                      && (x.status == null || x.status == "P")
                                                                      && (x.API == "Autoriza_NFCe" ||
                                                                          x.API == "Cancela_NFCe")
                                                                      && x.data < dtBase)
                        .OrderBy(x => x.ID_historicoJson)
                        .Take(take)
                        .ToList();

                    if (list.Count == 0) return false;

                    foreach (var historico in list)
                    {
                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idHistoricoJson = historico.ID_historicoJson;

                        _logger.LogAsDebug("Processando", historico, false, "NotasSemProcessamento");

                        historico.status = DAL.Util.SAT_Erro;
                        historico.retornoSAT = "1|06099||Cupom Rejeitado.||";

                        HistoricoJsonBLL.UpdateHistoricoDTO(historico);
                    }
                }
            }
            catch (Exception exception)
            {
                _logger.LogAsError(exception, "Liberando notas em Processameto do Histórico de Json.", "NotasSemProcessamento");

                return false;
            }
        }

        /// <summary>
        /// Recovery for CF-e cancellations stuck in Enviando_Cancelamento: each goes back to
        /// Pendente_Cancelamento. CFeSATProcessAutorization then sends it again, after
        /// CheckPendingAuthorization has had a chance to hold it behind its sale.
        /// </summary>
        private bool SATCancellingMoreThanOneHour(bool BDCorrompido, DateTime dtLimite)
        {
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Enviando_Cancelamento
            };
            var idAutorizacao = 0;
            autorizacoesPendentes item = null;

            try
            {
                while (true)
                {
                    var (TimeExpired, Items) = SelectPendingDocuments((int)Produto.CFe, BDCorrompido,
                        idAutorizacao, dtLimite, lxStatus);

                    if (TimeExpired) return true;

                    if (Items == null) return false;

                    foreach (var db in Items)
                    {
                        item = db;

                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idAutorizacao = db.Id_autorizacao;

                        //caso contrário, podemos processar o item
                        _logger.LogAsDebug("Pendente", db, false, "SATCancellingMoreThanOneHour");

                        db.Lx_status = (int)StatusContingencia.Pendente_Cancelamento;
                        autPendBll.AtualizarAutorizacao(db);
                    }
                }
            }
            catch (Exception exception)
            {
                WriteExceptionLog(exception, item);

                return false;
            }
        }

        /// <summary>
        /// Recovery for CF-e sales stuck in Enviando: each goes back to Pendente for
        /// CFeSATProcessAutorization. It returns true only when AvailableToRun asks to stop.
        /// </summary>
        private bool SATSendingMoreThanOneHour(bool BDCorrompido, DateTime dtLimite)
        {
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Enviando
            };
            var idAutorizacao = 0;
            autorizacoesPendentes item = null;

            try
            {
                while (true)
                {
                    var (TimeExpired, Items) = SelectPendingDocuments((int)Produto.CFe, BDCorrompido,
                        idAutorizacao, dtLimite, lxStatus);

                    if (TimeExpired) return true;

                    if (Items == null) return false;

                    foreach (var db in Items)
                    {
                        item = db;

                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idAutorizacao = db.Id_autorizacao;

                        //caso contrário, podemos processar o item
                        _logger.LogAsDebug("Pendente", db, false, "SATSendingMoreThanOneHour");

                        db.Lx_status = (int)StatusContingencia.Pendente;
                        autPendBll.AtualizarAutorizacao(db);
                    }
                }
            }
            catch (Exception exception)
            {
                WriteExceptionLog(exception, item);

                return false;
            }
        }

        /// <summary>
        /// Fetches the next page of records for one product: status in lxStatus, id greater than
        /// idAutorizacao, ascending id, and (outside corrupted-folder mode) dataLimite before
        /// dtLimite. It returns (true, null) when AvailableToRun asks to stop and (false, null) for
        /// an empty page, never an empty list. Example: with ids 7, 9 and 12 eligible and
        /// idAutorizacao 9, only 12 is returned.
        /// </summary>
        private (bool TimeExpired, List<autorizacoesPendentes> Items) SelectPendingDocuments(int idProduto,
            bool BDCorrompido, int idAutorizacao, DateTime dtLimite, List<int> lxStatus)
        {
            //verifica se o worker pode rodar
            var valAvailableToRun = AvailableToRun(DateTime.Now);

            if (valAvailableToRun) return (true, null);

            // Corrupted-folder mode reads one row per query and ignores dataLimite, so each
            // matching row is visited one query at a time.
            var take = BDCorrompido ? 1 : 100;

            var lst = autPendBll.QueryContingenciaOff(idProduto)
                .Where(f =>
                    f.Id_autorizacao > idAutorizacao &&
                    lxStatus.Contains(f.Lx_status));

            if (!BDCorrompido)
                lst = lst.Where(f => f.dataLimite < dtLimite);

            var items = lst.OrderBy(f => f.Id_autorizacao).Take(take).ToList();

            return items.Count == 0 ? (false, null) : (false, items);
        }

        /// <summary>
        /// Recovery for NFC-e sends stuck in Enviando: each is set back to Pendente so
        /// NFCeProcessAutorization sends it again later in the pass. It is the first recovery step
        /// VerificaContingencia runs.
        /// </summary>
        private bool SendingMoreThanOneHour(bool BDCorrompido, DateTime dtLimite)
        {
            var lxStatus = new List<int>
            {
                (int)StatusContingencia.Enviando
            };
            var idAutorizacao = 0;
            autorizacoesPendentes item = null;

            try
            {
                while (true)
                {
                    var (TimeExpired, Items) = SelectPendingDocuments((int)Produto.NFCe, BDCorrompido,
                        idAutorizacao, dtLimite, lxStatus);

                    if (TimeExpired) return true;

                    if (Items == null) return false;

                    foreach (var db in Items)
                    {
                        //verifica se o worker pode rodar
                        var valAvailableToRun = AvailableToRun(DateTime.Now);

                        if (valAvailableToRun) return true;

                        idAutorizacao = db.Id_autorizacao;

                        //caso contrário, podemos processar o item
                        _logger.LogAsDebug("Pendente", db, false, "SendingMoreThanOneHour");

                        db.Lx_status = (int)StatusContingencia.Pendente;
                        autPendBll.AtualizarAutorizacao(db);
                    }
                }
            }
            catch (Exception exception)
            {
                WriteExceptionLog(exception, item);

                return false;
            }
        }

        /// <summary>
        /// Used for emitters without SAP integration. A record dated before today is closed as Erro
        /// with its next consultation at now; a record from today is retried in 20 minutes.
        /// Example: on a pass at 14:00, a note from yesterday becomes Erro, and a note from 09:00
        /// today gets 14:20.
        /// </summary>
        private void UpdateDateNextConsultation(autorizacoesPendentes item)
        {
            if (item.data < DateTime.Today)
            {
                item.DataProximaConsulta = DateTime.Now;
                item.StatusSincronizacaoSAP = (int)StatusSincronizacaoSAP.Erro;
            }
            else
            {
                item.DataProximaConsulta = DateTime.Now.AddMinutes(20);
            }

            autPendBll.AtualizarAutorizacao(item);
        }

        /// <summary>
        /// Runs one full pass. The order is: history release, then stuck-record recovery (at most
        /// every five minutes), then the NFC-e, CF-e SAT and SAP stages, each writing a history row
        /// when at least one note succeeded. Any stage returning its stop flag ends the pass.
        /// LastExecutionDate is recorded only when the pass reaches its end.
        /// </summary>
        private void VerificaContingencia(ClientCoreDBContext db)
        {
            utilRetorno = new UtilCommon(db, _loggerAdapter, null);

            var configuracoesBLL = new configuracoesBLL(db);
            var itemconfig = configuracoesBLL.GetConfiguracoesDTO();

            var closedProcess = false;

            try
            {
                #region Controle de Processo Único

                // AvailableToRun is checked against the date of the last pass that ran to the end.
                // A true result ends this pass immediately.
                var between = AvailableToRun(ClientParameters.Contingencia.LastExecutionDate);

                if (between)
                {
                    closedProcess = true;
                    return;
                }

                #endregion Controle de Processo Único

                // Environment details are logged at most once an hour, tracked by
                // LogInformationDate.
                if (ClientParameters.Contingencia.LogInformationDate < DateTime.Now.AddHours(-1))
                {
                    var cultura = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.ToString());

                    _logger.LogAsInformation(@"Inicio  - versão arquivo " +
                                             System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName +
                                             ": " +
                                             InfrastructureUtil.Versao_Aplicativo(System.Diagnostics.Process
                                                 .GetCurrentProcess().MainModule.FileName) +
                                             " Compilado em " +
                                             InfrastructureUtil.Data_Arquivo(1, System.Diagnostics.Process
                                                 .GetCurrentProcess().MainModule.FileName) +
                                             " versão arquivo " +
                                             InfrastructureUtil.Versao_Aplicativo(System.Diagnostics.Process
                                                 .GetCurrentProcess().MainModule.FileName), "VerificaContingencia");
                    _logger.LogAsInformation(@"CULTURA ATUAL Nome: " + cultura.Name + " Nome Pai: " +
                                             cultura.Parent.Name +
                                             " Nome Exibido: " + cultura.DisplayName + " Nome Inglês: " +
                                             cultura.EnglishName +
                                             " Nome Nativo: " + cultura.NativeName + " Calendário tipo: " +
                                             cultura.Calendar,
                                             "VerificaContingencia");
                    _logger.LogAsInformation("Nome do Computador = " + InfrastructureUtil.Nome_Computador() + " IP = " +
                                             InfrastructureUtil.IP_Maquina(), "VerificaContingencia");
                    _logger.LogAsInformation("Memória= " + InfrastructureUtil.Memoria(), "VerificaContingencia");

                    //Atualiza controle manual por Data
                    ClientParameters.Contingencia.LogInformationDate = DateTime.Now;
                }

                // JSON requests newer than two minutes are left alone by both release stages.
                var dtBaseNFCe = DateTime.Now.AddMinutes(-2);

                //Pasta do BD está corrompido
                var BDCorrompido = utilRetorno.ValidaPastaBDCorrompido();

                var noteFail = HistoricoSemProcessamento(BDCorrompido, dtBaseNFCe);

                if (noteFail)
                {
                    closedProcess = true;
                    return;
                }

                noteFail = NotasSemProcessamento(BDCorrompido, dtBaseNFCe);

                if (noteFail)
                {
                    closedProcess = true;
                    return;
                }

                #region Processamento do Documentos de contingência NFC-e, SAT ou CF-e

                // The BLLs and URL caches are created here, after the release stages. They serve
                // every stage below and WriteExceptionLog.
                autPendBll = new autorizacoesPendentesBLL(db);
                comhistbll = new comunicacoesHistBLL(db);

                // Recovery touches only records whose dataLimite is more than five minutes old.
                var dtLimite = DateTime.Now.AddMinutes(-5);

                urlSemComunicacao = new List<string>();
                urlAutenticada = new List<string>();

                // Corrupted-folder mode forces the recovery block by making the last consultation
                // look one day old.
                if (BDCorrompido) ClientParameters.Contingencia.LastConsultationDate = DateTime.Now.AddDays(-1);

                // Recovery runs at most every five minutes. The date is stored before the steps
                // run, so a step that stops early still counts as a run.
                if (ClientParameters.Contingencia.LastConsultationDate < DateTime.Now.AddMinutes(-5))
                {
                    //Atualiza controle manual por Data
                    ClientParameters.Contingencia.LastConsultationDate = DateTime.Now;

                    var moreThanOneHourExpired = SendingMoreThanOneHour(BDCorrompido, dtLimite);
                    if (moreThanOneHourExpired)
                    {
                        closedProcess = true;
                        return;
                    }

                    moreThanOneHourExpired = CancellingMoreThanOneHour(BDCorrompido, dtLimite);
                    if (moreThanOneHourExpired)
                    {
                        closedProcess = true;
                        return;
                    }

                    moreThanOneHourExpired = DisablingMoreThanOneHour(BDCorrompido, dtLimite);
                    if (moreThanOneHourExpired)
                    {
                        closedProcess = true;
                        return;
                    }

                    moreThanOneHourExpired = SATSendingMoreThanOneHour(BDCorrompido, dtLimite);
                    if (moreThanOneHourExpired)
                    {
                        closedProcess = true;
                        return;
                    }

                    moreThanOneHourExpired = SATCancellingMoreThanOneHour(BDCorrompido, dtLimite);
                    if (moreThanOneHourExpired)
                    {
                        closedProcess = true;
                        return;
                    }
                }

                var qtdNotassucessoNFCe = 0;
                // The send stages accept records whose dataLimite is more than one minute old. A
                // record pushed five minutes ahead therefore returns after about six minutes.
                dtLimite = DateTime.Now.AddMinutes(-1);
                // hist.data is set before the stage runs, so it holds the start time;
                // WriteHistoricoComunicacao adds dataRetorno at the end.
                var hist = new comunicacoesHist
                {
                    tipoComunicacao = "Contingência NFC-e",
                    data = DateTime.Now
                };
                var (wasReturned, qtdeNotas) = NFCeProcessAutorization(BDCorrompido, dtLimite);
                qtdNotassucessoNFCe = qtdeNotas;

                // History is written before wasReturned is checked, so notes sent before a stop
                // are still recorded.
                WriteHistoricoComunicacao(hist, qtdNotassucessoNFCe);

                if (wasReturned)
                {
                    closedProcess = true;
                    return;
                }

                var qtdnotassucessoSAT = 0;
                hist = new comunicacoesHist
                {
                    tipoComunicacao = "Contingência CFe SAT",
                    data = DateTime.Now
                };
                (wasReturned, qtdeNotas) = CFeSATProcessAutorization(BDCorrompido, dtLimite);
                qtdnotassucessoSAT = qtdeNotas;

                WriteHistoricoComunicacao(hist, qtdnotassucessoSAT);

                if (wasReturned)
                {
                    closedProcess = true;
                    return;
                }

                #endregion Processamento do Documentos de contingência NFC-e, SAT ou CF-e

                #region Processamento do Documentos de Integração SAP Contingência NFC-e, SAT

                // The SAP stage compares DataProximaConsulta with the current time, so any record
                // whose consultation is due is eligible.
                dtLimite = DateTime.Now;
                var transferDataToRepositoryResolve = new TransferDataToRepositoryResolve(db, _loggerAdapter);

                var qtdnotassucessoSAPIntegration = 0;
                hist = new comunicacoesHist
                {
                    tipoComunicacao = "Integração SAP de CFe SAT",
                    data = DateTime.Now
                };
                (wasReturned, qtdeNotas) = IntegracaoSAPProcessAutorization(itemconfig,
                                                                                transferDataToRepositoryResolve,
                                                                                BDCorrompido,
                                                                                dtLimite);

                qtdnotassucessoSAPIntegration = qtdeNotas;

                WriteHistoricoComunicacao(hist, qtdnotassucessoSAPIntegration);

                if (wasReturned)
                {
                    closedProcess = true;
                    return;
                }

                #endregion Processamento do Documentos de Integração SAP Contingência NFC-e, SAT

                // Set only when every stage ran to the end. It is the date the next pass's first
                // AvailableToRun check uses.
                ClientParameters.Contingencia.LastExecutionDate = DateTime.Now;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex, null);
            }
            finally
            {
                // WaitCustomPeriod(65000) is called only when a stage stopped the pass early, not
                // after a complete pass or an exception.
                if (closedProcess) WaitCustomPeriod(65000);
            }
        }

        /// <summary>
        /// Logs the exception and saves a failed communication history row (sucesso 0, qtdeNotas
        /// 1), naming the note and series when the record is known. It then postpones that record:
        /// DataProximaConsulta by 60 minutes for SAP, otherwise dataLimite by 5 minutes. Errors
        /// while saving are only logged, so the caller's catch block does not throw again.
        /// </summary>
        private void WriteExceptionLog(Exception exception, autorizacoesPendentes item,
            bool changeDataProximaConsulta = false)
        {
            _logger.LogAsError(exception, "Erro inesperado", "WriteExceptionLog");

            var msg = "Falha no processamento ";

            if (item != null)
                msg = $"Nota {item.numeroNota} Série {item.serie} não pode ser processada. ";

            var hist = new comunicacoesHist
            {
                dataRetorno = DateTime.Now,
                sucesso = 0,
                qtdeNotas = 1,
                erro = msg + " " + exception.Message
            };

            try
            {
                comhistbll.Salvar(hist);

                // Without a record there is nothing to postpone.
                if (item == null) return;

                if (changeDataProximaConsulta)
                    item.DataProximaConsulta = DateTime.Now.AddMinutes(60);
                else
                    item.dataLimite = DateTime.Now.AddMinutes(5);

                autPendBll.AtualizarAutorizacao(item);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "WriteExceptionLog");
            }
        }

        /// <summary>
        /// Completes and saves a success row only when at least one note succeeded; a stage with
        /// zero successes writes nothing. Save errors are logged and swallowed.
        /// </summary>
        private void WriteHistoricoComunicacao(comunicacoesHist hist, int qtdnotassucesso)
        {
            if (qtdnotassucesso == 0) return;

            try
            {
                hist.dataRetorno = DateTime.Now;
                hist.sucesso = 1;
                hist.qtdeNotas = qtdnotassucesso;
                comhistbll.Salvar(hist);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "WriteHistoricoComunicacao");
            }
        }

        /// <summary>
        /// The pass itself is synchronous. The method awaits only a completed task, so the whole
        /// pass runs on the calling thread before the returned task completes.
        /// </summary>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("Verifica Contingencia (START)", "ExecuteRecurrenceAsync");

            VerificaContingencia(db);

            _logger.LogAsInformation("Verifica Contingencia (END)", "ExecuteRecurrenceAsync");

            await Task.CompletedTask;
        }

        /// <summary>
        /// Recurrence interval of 60,000 ms, one minute.
        /// </summary>
        protected override TimeSpan IntervalConfiguration() => TimeSpan.FromMilliseconds(60000);
    }
}
