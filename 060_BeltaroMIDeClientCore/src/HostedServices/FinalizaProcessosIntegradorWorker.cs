/*
 * Runs the fiscal integration device's finishing step on a recurring schedule, every 5 minutes by
 * default. The base BackgroundRecurrentWorker calls ExecuteRecurrenceAsync with a database
 * context, and that call wraps FinalizaProcessosIntegrador in start and end logs. That method
 * checks a chain of preconditions in order: AvailableToRun, the main issuer, its emit row, its
 * JSON issuer data, the settings and UsaIntegradorFiscal. It returns at the first one that fails.
 * Only when all of them pass does it build a VFPe over BLL objects sharing one context and call
 * its FinalizaProcessosIntegrador.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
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

using UtilTransfomadores = Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores;
namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class FinalizaProcessosIntegradorWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<FinalizaProcessosIntegradorWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;

        private void FinalizaProcessosIntegrador(ClientCoreDBContext db)
        {
            // When AvailableToRun returns true, this pass does no work and only sets the
            // recurrence period to one minute.
            bool consoleMode = AvailableToRun(DateTime.Now);
            if (consoleMode)
            {
                Cycles.RecurrencePeriod = TimeSpan.FromMinutes(1);

                return;
            }

            // Any exception from here on is logged and swallowed, and the recurrence period is
            // left as it was.
            try
            {
                EmissorPrincipalBLL emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                EmissorPrincipal emissor = emissorPrincipalBLL.GetEmissorPrincipal();
                // Each guard below logs at information level and ends the pass quietly, so a
                // client without issuer data simply idles each cycle until that data exists.
                if (emissor.IsNullOrEmpty())
                {
                    _logger.LogAsInformation("Emissor principal não disponível", nameof(FinalizaProcessosIntegrador));
                    return;
                }

                emitBLL emitBLL = new emitBLL(db);
                // The issuer's full record is looked up by the main issuer's CNPJ; its
                // dadosEmissor column holds JSON.
                emit dadosEmissor = emitBLL.GetEmitByCNPJ(emissor.CNPJ);
                if (dadosEmissor == null)
                {
                    _logger.LogAsInformation("Emissor principal não disponível", nameof(FinalizaProcessosIntegrador));
                    return;
                }

                // JsonSerializer.Deserialize throws on null or malformed JSON, and the catch below
                // logs that error. A JSON null literal yields null, which the next check handles.
                DadosEmissor emitenteConfig = (DadosEmissor)JsonSerializer.Deserialize(dadosEmissor.dadosEmissor, typeof(DadosEmissor));
                if (emitenteConfig == null)
                {
                    _logger.LogAsInformation("Dados do Emissor não disponível", nameof(FinalizaProcessosIntegrador));
                    return;
                }

                configuracoesBLL _configuracoesBLL = new configuracoesBLL(db);
                VALNENEX.configuracoes configuracoes = _configuracoesBLL.GetConfiguracoesDTO();

                // The variable is reused here: this job returns when the fiscal integration device
                // is not in use.
                consoleMode = AbstractIntegradorFiscal.UsaIntegradorFiscal(emitenteConfig, configuracoes);
                if (!consoleMode) { return; }

                _logger.LogAsDebug("Início dos processos do integrador", nameof(FinalizaProcessosIntegrador));

                // Every BLL object here is built on the same db context used by the lookups above.
                requisicaoIntegradorBLL requisicaoIntegradorBLL = new requisicaoIntegradorBLL(db);
                dadosPagamentoCartaoBLL dadosPagamentoCartaoBLL = new dadosPagamentoCartaoBLL(db);
                jsonBLL jsonBLL = new jsonBLL(db);
                UtilTransfomadores utilTransfomadores = new UtilTransfomadores();
                Erros errosBLL = new Erros(db);
                RetornoAutorizacoesBLL retornoAutorizacoes = new RetornoAutorizacoesBLL(db);

                // _loggerAdapter is handed to VFPe so that its log output goes through this
                // worker's logger.
                VFPe vfpeBLL = new VFPe(configuracoes,
                                        requisicaoIntegradorBLL,
                                        dadosPagamentoCartaoBLL,
                                        jsonBLL,
                                        utilTransfomadores,
                                        errosBLL,
                                        retornoAutorizacoes,
                                        db,
                                        string.Empty,
                                        _loggerAdapter,
                                        null,
                                        null
                                        );

                // Runs only after every guard above has passed, including a true result from
                // UsaIntegradorFiscal.
                vfpeBLL.FinalizaProcessosIntegrador();

                _logger.LogAsDebug("Fim dos processos do integrador", nameof(FinalizaProcessosIntegrador));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(FinalizaProcessosIntegrador));
            }
        }

        /// <summary>
        /// <see cref="https://docs.microsoft.com/en-us/aspnet/core/fundamentals/host/hosted-services"/>
        /// </summary>
        /// <param name="stoppingToken"></param>
        /// <returns></returns>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("FinalizaProcessosIntegrador (START)", nameof(ExecuteRecurrenceAsync));

            FinalizaProcessosIntegrador(db);

            _logger.LogAsInformation("FinalizaProcessosIntegrador (END)", nameof(ExecuteRecurrenceAsync));

            await Task.CompletedTask;
        }

        /// <summary>
        /// This is the default interval; FinalizaProcessosIntegrador may replace it through
        /// Cycles.RecurrencePeriod.
        /// </summary>
        protected override TimeSpan IntervalConfiguration()
        {
            return TimeSpan.FromMinutes(5);
        }

        public FinalizaProcessosIntegradorWorker(ILogger<FinalizaProcessosIntegradorWorker> logger,
                                                 IServiceScopeFactory serviceScopeFactory,
                                                 IHttpClientEvo httpClientEvo)
            : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();

            // LoggerDelegate wraps the typed logger in the ILoggerAdapter form that VFPe takes.
            _loggerAdapter = new LoggerDelegate(_logger);
        }
    }
}
