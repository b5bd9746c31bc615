/*
 * Stores NFC-e notes from the fiscal integration device and then runs its cancellation correction,
 * once a minute by default. GuardaNFCeIntegrador first checks AvailableToRun. It then loads the
 * main issuer, its emit row, its JSON issuer data and the settings, returning at the first missing
 * piece or when the issuer does not use the integration device. On success it calls
 * GuardaNFCeIntegrador and then CorrecaoCancelamentos on a single NFCeIntegrador. Any exception
 * triggers a five-minute custom wait and an error log.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

using UtilTransfomadores = Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores;
namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class GuardaNFCeIntegradorWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<GuardaNFCeIntegradorWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;

        private void GuardaNFCeIntegrador(ClientCoreDBContext db)
        {
            // When AvailableToRun returns true, no work is done and the period is set to 60000 ms,
            // which is one minute.
            bool consoleMode = AvailableToRun(DateTime.Now);
            if (consoleMode)
            {
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);

                return;
            }

            try
            {
                EmissorPrincipalBLL emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                EmissorPrincipal emissor = emissorPrincipalBLL.GetEmissorPrincipal();
                // Only a null main issuer stops here; an issuer with an empty CNPJ still reaches
                // the emit lookup, whose null result then ends the pass.
                if (emissor == null)
                {
                    _logger.LogAsInformation("Emissor principal não disponível", nameof(GuardaNFCeIntegrador));
                    return;
                }

                emitBLL emitBLL = new emitBLL(db);
                emit dadosEmissor = emitBLL.GetEmitByCNPJ(emissor.CNPJ);
                if (dadosEmissor == null)
                {
                    _logger.LogAsInformation("Emissor principal não disponível", nameof(GuardaNFCeIntegrador));
                    return;
                }

                // Malformed or null JSON makes Deserialize throw, which leads to the catch below;
                // a JSON null literal yields null and is handled by the next check.
                DadosEmissor emitenteConfig = (DadosEmissor)JsonSerializer.Deserialize(dadosEmissor.dadosEmissor, typeof(DadosEmissor));
                if (emitenteConfig == null)
                {
                    _logger.LogAsInformation("Dados do Emissor não disponível", nameof(GuardaNFCeIntegrador));
                    return;
                }

                configuracoesBLL _configuracoesBLL = new configuracoesBLL(db);
                VALNENEX.configuracoes configuracoes = _configuracoesBLL.GetConfiguracoesDTO();

                // The negation means the pass ends when UsaIntegradorFiscal returns false.
                consoleMode = !AbstractIntegradorFiscal.UsaIntegradorFiscal(emitenteConfig, configuracoes);
                if (consoleMode) { return; }                              

                _logger.LogAsDebug("Início da guarda de notas NFCe com o Central.", nameof(GuardaNFCeIntegrador));

                UtilTransfomadores utilTransfomadores = new UtilTransfomadores();
                requisicaoIntegradorBLL requisicaoIntegradorBLL = new requisicaoIntegradorBLL (db);
                RetornoAutorizacoesBLL retornoAutorizacoes = new RetornoAutorizacoesBLL(db);

                NFCeIntegrador NFCeIntegradorBLL = new NFCeIntegrador(configuracoes,
                                                        utilTransfomadores,
                                                        requisicaoIntegradorBLL,
                                                        retornoAutorizacoes,
                                                        db,
                                                        string.Empty,
                                                        _loggerAdapter);

                // CorrecaoCancelamentos runs only if this call returns normally; an exception here
                // skips it for this pass.
                NFCeIntegradorBLL.GuardaNFCeIntegrador();

                NFCeIntegradorBLL.CorrecaoCancelamentos();


                _logger.LogAsDebug("Fim da guarda de NFCe do Integrador com o Central.", nameof(GuardaNFCeIntegrador));
            }
            catch (Exception ex)
            {
                // 300000 ms is five minutes, passed to WaitCustomPeriod before the error is
                // logged.
                WaitCustomPeriod(300000);
                _logger.LogAsError(ex, "Erro inesperado", nameof(GuardaNFCeIntegrador));
            }
        }

        /// <summary>
        /// <see cref="https://docs.microsoft.com/en-us/aspnet/core/fundamentals/host/hosted-services"/>
        /// </summary>
        /// <param name="stoppingToken"></param>
        /// <returns></returns>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("GuardaNFCeIntegrador (START)", nameof(ExecuteRecurrenceAsync));

            GuardaNFCeIntegrador(db);

            _logger.LogAsInformation("GuardaNFCeIntegrador (END)", nameof(ExecuteRecurrenceAsync));

            await Task.CompletedTask;
        }

        /// <summary>
        /// This is the one-minute default, matching the period set when AvailableToRun is true.
        /// </summary>
        protected override TimeSpan IntervalConfiguration()
        {
            return TimeSpan.FromMinutes(1);
        }

        public GuardaNFCeIntegradorWorker(ILogger<GuardaNFCeIntegradorWorker> logger,
                                          IServiceScopeFactory serviceScopeFactory,
                                          IHttpClientEvo httpClientEvo)
            : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();

            // The adapter routes NFCeIntegrador's logging through this worker's logger.
            _loggerAdapter = new LoggerDelegate(_logger);
        }
    }
}
