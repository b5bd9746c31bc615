/*
 * By default every twelve hours, this reports notes sent to Sefaz to the MID-e central through
 * MID.Comunica_MIDe_Central and records each attempt as a comunicacoesHist row. The report is
 * skipped when the main issuer uses the fiscal integrator or runs as a server user.
 * Notas_Enviadas_Sefaz resolves the main issuer, its emit row and its JSON DadosEmissor in that
 * order, and stops with a message at the first missing piece. A finally block saves the history
 * row on every path past the schedule check, including early returns and exceptions, with sucesso
 * taken from contabilizaHistorico.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.Tools;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class NotasEnviadasSefazWorker : BackgroundRecurrentWorker
    {
        #region Constructors
        readonly ILogger<NotasEnviadasSefazWorker> _logger;
        readonly ILoggerAdapter _loggerAdapter;

        public NotasEnviadasSefazWorker(
            ILogger<NotasEnviadasSefazWorker> logger,
            IServiceScopeFactory serviceScopeFactory,
            IHttpClientEvo httpClientEvo
            ) : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;

            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
        }
        #endregion

        #region Private Methods

        private void Notas_Enviadas_Sefaz(ClientCoreDBContext db)
        {
            // A fresh, unloaded configuracoes instance, passed only to UsaIntegradorFiscal below.
            var config = new configuracoes();


            // When AvailableToRun reports true for the current time, the recurrence period is set
            // to 60000 ms (one minute). The cycle then ends before any history row is created or
            // saved.
            var isTimeToRun = AvailableToRun(DateTime.Now);

            if (isTimeToRun)
            {
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                return;
            }


            var _comunicacoesHistBLL = new comunicacoesHistBLL(db);
            var comunicacoesHistInsert = new comunicacoesHist()
            {
                tipoComunicacao = "Comunicando MID-e Central de Notas enviadas a Sefaz",
                data = DateTime.Now
            };
            // Starts false, so every early return and every exception is saved with sucesso 0.
            // Only the branches below set it true.
            var contabilizaHistorico = false;
            var mensagem = "";

            try
            {
                var emissorPrincipal = new EmissorPrincipalBLL(db).GetEmissorPrincipal();
                if (emissorPrincipal == null)
                {
                    mensagem = "Emissor principal não disponível";
                    return;
                }

                var emit = new emitBLL(db).GetEmitByCNPJ(emissorPrincipal.CNPJ);
                if (emit == null)
                {
                    mensagem = "Dados Emissor principal não disponível";
                    return;
                }

                // A JSON literal null yields null here. Malformed JSON throws, and the catch below
                // stores the exception message as the error.
                var dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor));

                if (dadosEmissor == null)
                {
                    mensagem = "Falta configuração";
                    return;
                }


                var mid = new MID(db, string.Empty, _loggerAdapter);

                if (!AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, config))
                {
                    if (dadosEmissor.Usuario_Servidor)
                    {
                        mensagem = "Client rodando em ambiente servidor";
                        contabilizaHistorico = true;
                    }
                    else
                    {
                        mensagem = mid.Comunica_MIDe_Central().Mensagem_Retorno;
                        // An empty or null reply counts as success, and so do these two specific
                        // replies; any other text is saved with sucesso 0. For example, "Não
                        // existe SAT Configurado" is saved with sucesso 1.
                        contabilizaHistorico = (mensagem.IsNullOrEmpty()
                                                || mensagem == "Não existe SAT Configurado"
                                                || mensagem == "Cliente possui Certificado cadastrado");
                    }

                }
                else
                {
                    mensagem = "Utiliza Integrador Fiscal";
                    contabilizaHistorico = true;
                }


            }
            catch (Exception ex)
            {
                mensagem = ex.Message;
                _logger.LogAsError(ex, "Erro inesperado", nameof(Notas_Enviadas_Sefaz));
            }
            finally
            {
                // erro always receives mensagem, so successful rows also carry their explanatory
                // text, such as "Utiliza Integrador Fiscal".
                comunicacoesHistInsert.erro = mensagem;
                comunicacoesHistInsert.dataRetorno = DateTime.Now;
                comunicacoesHistInsert.sucesso = (byte)(contabilizaHistorico ? 1 : 0);
                _comunicacoesHistBLL.Salvar(comunicacoesHistInsert);
            }

        }
        #endregion

        #region Protected Methods
        protected async override Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("NotasEnviadasSefaz (START)", nameof(ExecuteRecurrenceAsync));
            Notas_Enviadas_Sefaz(db);
            _logger.LogAsInformation("NotasEnviadasSefaz (END)", nameof(ExecuteRecurrenceAsync));
            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            // 43200000 ms is twelve hours.
            return TimeSpan.FromMilliseconds(43200000);
        }
        #endregion
    }
}
