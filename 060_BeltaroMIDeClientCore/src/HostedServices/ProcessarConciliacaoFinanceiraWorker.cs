/*
 * Once an hour, this sends pending financial reconciliations (ECONF) through
 * UtilCommon.AutorizaECONFAsync and records outcomes in comunicacoesHist. Each cycle first returns
 * reconciliations stuck in AguardandoSincronizacao for over an hour to Pendente. It then selects
 * up to 100 pending ones ordered by id and sends them one by one with a one-second pause. When
 * UtilCommon reports a corrupted database folder, the batch shrinks to one, the age filter is
 * dropped and reset errors are swallowed. ClientParameters.Processar.LastExecutionDateEconf is
 * shared state: it is read to decide whether to wait and written when the cycle ends.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Representa os processos de transmissão de Conciliações Financeiras Pendentes.
    /// </summary>
    public class ProcessarConciliacaoFinanceiraWorker : BackgroundRecurrentWorker
    {
        #region Fields
        private readonly IHttpClientEvo _httpClientEvo;
        private readonly ILogger<ProcessarConciliacaoFinanceiraWorker> _logger;
        #endregion

        #region Contructors

        public ProcessarConciliacaoFinanceiraWorker(
            ILogger<ProcessarConciliacaoFinanceiraWorker> logger,
            IServiceScopeFactory serviceScopeFactory,
            IHttpClientEvo httpClientEvo
            ) : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _httpClientEvo = httpClientEvo;
            _logger = logger;

            _logger.InitializeContextId();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Resets up to quantidadeMax reconciliations in the given status, lowest id first, to
        /// Pendente so they are sent again. With BDCorrompido false, only those whose Data is
        /// before dtLimite qualify.
        /// </summary>
        private void AtualizarConciliacoesAposUmaHora(ConciliacaoPendenteBll conciliacaoBll, int status, int quantidadeMax, DateTime dtLimite, bool BDCorrompido)
        {
            try
            {
                var conciliacoesEmitidas = conciliacaoBll.GetQuery()
                                            .Where(f => f.LxStatus == status);

                if (!BDCorrompido)
                    conciliacoesEmitidas = conciliacoesEmitidas.Where(f => f.Data < dtLimite);

                var listaConciliacao = conciliacoesEmitidas
                                           .OrderBy(f => f.IdConciliacaoPendente)
                                           .Take(quantidadeMax)
                                           .ToList();

                #region Ignora iteração não existam conciliações para tratar
                if (!listaConciliacao.Any())
                    return;
                #endregion

                foreach (var conciliacao in listaConciliacao)
                {
                    _logger.LogAsInformation("Nota enviando há mais de uma hora.", conciliacao, false, nameof(AtualizarConciliacoesAposUmaHora));
                    conciliacao.LxStatus = (int)StatusSincronizacaoMID.Pendente;
                    conciliacaoBll.AtualizaConciliacao(conciliacao);
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro ao atualizar conciliações", nameof(AtualizarConciliacoesAposUmaHora));
                // In normal mode the error propagates to ProcessarConciliacaoPendenteAsync. Its
                // outer catch then saves a failed history row and skips sending for this cycle. In
                // corrupted mode the cycle carries on.
                if (!BDCorrompido)
                    throw;
            }
        }
        private IList<VALNENEX.Model.ConciliacaoPendente> ObterConciliacoesPendentes(ConciliacaoPendenteBll conciliacaoBll, int quantidade, DateTime dtLimite, bool BDCorrompido)
        {
            // Typed as IEnumerable, so the date filter, ordering and Take below run in memory over
            // whatever GetConciliacoesStatusPendentes returns.
            IEnumerable<VALNENEX.Model.ConciliacaoPendente> conciliacoesEmitidas = conciliacaoBll.GetConciliacoesStatusPendentes();

            if (!BDCorrompido)
                conciliacoesEmitidas = conciliacoesEmitidas.Where(f => f.Data < dtLimite);

            return conciliacoesEmitidas
                                     .OrderBy(f => f.IdConciliacaoPendente)
                                     .Take(quantidade)
                                     .ToList();
        }

        private async Task ProcessarConciliacaoPendenteAsync(ClientCoreDBContext db)
        {
            // Sets the cutoff one hour back. At 14:30, only records dated before 13:30 are reset
            // or selected, unless the database is flagged as corrupted.
            DateTime dtLimite = DateTime.Now.AddMinutes(-60);

            var utilCommon = new UtilCommon(db, _httpClientEvo);
            var conciliacaoBll = new ConciliacaoPendenteBll(db);
            var comBll = new ComunicacoesBLL(db);

            #region Verifica se a aplicação pode rodar ou se precisa esperar
            // When AvailableToRun reports true for the last run time, the cycle first waits and
            // then continues rather than being skipped. The wait is one minute when no recurrence
            // period is set, and otherwise goes through the period's Wait extension.
            var isTimeToRun = AvailableToRun(ClientParameters.Processar.LastExecutionDateEconf);

            if (isTimeToRun)
            {
                if (Cycles.RecurrencePeriod == TimeSpan.Zero)
                    WaitCustomPeriod(60000);
                else
                    Cycles.RecurrencePeriod.Wait();
            }
            #endregion


            #region Verifica de o BD esta com problemas
            var BDCorrompido = utilCommon.ValidaPastaBDCorrompido();
            #endregion

            var comunicacoesHistBLL = new comunicacoesHistBLL(db);
            var comunicacoesHistInsert = new comunicacoesHist()
            {
                tipoComunicacao = "Processar evento conciliação financeira",
                data = DateTime.Now
            };

            try
            {
                // One record when the database is flagged as corrupted, otherwise 100. The same
                // limit applies to both the reset and the selection.
                var quantidadeRegistros = BDCorrompido ? 1 : 100;
                var quantidadeConciliacoesSucesso = 0;
                #region Separa as notas para processar

                // The reset runs before the selection, so records just returned to Pendente are
                // candidates in this same cycle.
                AtualizarConciliacoesAposUmaHora(conciliacaoBll, (int)StatusSincronizacaoMID.AguardandoSincronizacao, quantidadeRegistros, dtLimite, BDCorrompido);

                _logger.LogAsInformation("Selecionando conciliações pendentes", nameof(ProcessarConciliacaoPendenteAsync));
                var conciliacoes = ObterConciliacoesPendentes(conciliacaoBll, quantidadeRegistros, dtLimite, BDCorrompido);

                #region Verifica se existe conciliações para processar
                if (!conciliacoes.Any())
                {
                    // An empty batch still stamps the last execution time before returning.
                    ClientParameters.Processar.LastExecutionDateEconf = DateTime.Now;
                    return;
                }
                #endregion
                #endregion

                // The URL of the latest communication is used as the endpoint for every
                // reconciliation in the batch.
                var com = comBll.GetLastComunicacao();

                foreach (var conciliacao in conciliacoes)
                {
                    try
                    {
                        var dadosConciliacao = JsonSerializer.Deserialize<DadosConciliacaoFinanceira>(conciliacao.DadosConciliacaoFinanceira, new JsonSerializerOptions { IgnoreNullValues = true });


                        // The event is marked AguardandoSincronizacao before the authorization
                        // call. An interrupted send therefore leaves it in the status that the
                        // one-hour reset returns to Pendente.
                        utilCommon.AlteraStatusEventoConciliacaoFinanceira(dadosConciliacao, StatusSincronizacaoMID.AguardandoSincronizacao);

                        await utilCommon.AutorizaECONFAsync(dadosConciliacao, (TipoConciliacaoFinanceira)conciliacao.TipoConciliacao, com.URL);

                        quantidadeConciliacoesSucesso++;
                    }
                    catch (Exception exInterno)
                    {
                        // Each failed record gets its own history row and the loop moves on to the
                        // next record. That row carries the cycle's type and start time, qtdeNotas
                        // 1, sucesso 0 and the protocol in the error.
                        var comunicacoesHistErro = new comunicacoesHist()
                        {
                            tipoComunicacao = comunicacoesHistInsert.tipoComunicacao,
                            data = comunicacoesHistInsert.data
                        };
                        comunicacoesHistErro.dataRetorno = DateTime.Now;
                        comunicacoesHistErro.sucesso = 0;
                        comunicacoesHistErro.qtdeNotas = 1;
                        comunicacoesHistErro.erro = ($"ECONF Protocolo: {conciliacao.Protocolo} não pode ser processada. " + exInterno.Message);
                        comunicacoesHistBLL.Salvar(comunicacoesHistErro);

                        _logger.LogAsError(exInterno, "Erro inesperado", nameof(ProcessarConciliacaoPendenteAsync));
                    }

                    // The pause follows every record, successful or not, so a full batch of 100
                    // takes at least 100 seconds.
                    WaitCustomPeriod(1000);
                }

                comunicacoesHistInsert.dataRetorno = DateTime.Now;
                comunicacoesHistInsert.sucesso = 1;
                comunicacoesHistInsert.qtdeNotas = quantidadeConciliacoesSucesso;

                // The summary counts only successes and is saved only when there is at least one.
                // For example, 100 records with 3 failures write three error rows and one summary
                // with qtdeNotas 97. If all fail, only the error rows are written.
                if (quantidadeConciliacoesSucesso > 0)
                    comunicacoesHistBLL.Salvar(comunicacoesHistInsert);
            }
            catch (Exception ex)
            {
                // Reached for failures outside the per-record loop, such as the rethrown reset
                // error. The summary row is then saved with sucesso 0 and the exception message.
                comunicacoesHistInsert.dataRetorno = DateTime.Now;
                comunicacoesHistInsert.sucesso = 0;
                comunicacoesHistInsert.erro = ex.Message;
                comunicacoesHistBLL.Salvar(comunicacoesHistInsert);

                _logger.LogAsError(ex, "Erro inesperado", nameof(ProcessarConciliacaoPendenteAsync));
            }

            // Stamped on every path that reaches here, including after the outer catch, so the
            // next AvailableToRun check measures from this cycle's end.
            ClientParameters.Processar.LastExecutionDateEconf = DateTime.Now;
            await Task.CompletedTask;
        }
        #endregion

        #region Protected Methods
        protected async override Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("Conciliacao Pendente (START)", nameof(ExecuteRecurrenceAsync));
            await ProcessarConciliacaoPendenteAsync(db);
            _logger.LogAsInformation("Conciliacao Pendente (END)", nameof(ExecuteRecurrenceAsync));

            await Task.CompletedTask;
        }


        protected override TimeSpan IntervalConfiguration()
        {
            // 3600000 ms is one hour.
            return TimeSpan.FromMilliseconds(3600000);
        }
        #endregion
    }
}
