/*
 * Runs on the recurrent worker loop every five seconds. Each cycle it either refreshes the
 * emitters through the injected adapter or removes inactive emitters. The base class supplies a
 * fresh database context per cycle, and that context is passed straight to the adapter.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class AtualizaEmissoresWorker : BackgroundRecurrentWorker
    {
        private readonly IAdapter _defaultAdapter;
        private readonly ILogger<AtualizaEmissoresWorker> _logger;

        private void Atualiza_Emissores(ClientCoreDBContext db)
        {
            _logger.LogAsInformation($"AtualizaEmissores (START)", nameof(Atualiza_Emissores));

            _defaultAdapter.AtualizaEmissoresMid(db, true);

            _logger.LogAsInformation($"AtualizaEmissores (END)", nameof(Atualiza_Emissores));
        }

        private void ExcluiEmissoresInativos(ClientCoreDBContext db)
        {
            _defaultAdapter.ExcluirEmissorInativo(db);
        }

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            // The global flags are re-read every cycle. Either flag selects the refresh, and only
            // when both are false is the purge run, so a cycle never does both.
            if (ClientParameters.Emissores.IsEmissoresUpdate || ClientParameters.Emissores.InitialLoad)
            {
                Atualiza_Emissores(db);
            }
            else
            {
                ExcluiEmissoresInativos(db);
            }
            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            // The base loop reads this before every cycle, so 5000 ms is the wait after each
            // completed or failed cycle.
            return TimeSpan.FromMilliseconds(5000);
        }

        public AtualizaEmissoresWorker(ILogger<AtualizaEmissoresWorker> logger,
                                       IServiceScopeFactory serviceScopeFactory,
                                       IHttpClientEvo httpClientEvo,
                                       IAdapter defaultAdapter) : base(logger, serviceScopeFactory, httpClientEvo)
        {
            // Kept separately from the base logger because the emitter logging here uses the
            // worker's own category.
            _logger = logger;
            _logger.InitializeContextId();
            _defaultAdapter = defaultAdapter;
        }
    }
}
