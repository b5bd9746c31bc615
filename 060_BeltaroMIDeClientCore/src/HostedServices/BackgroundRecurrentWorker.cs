/*
 * Runs a hosted background loop for its subclasses. The loop waits until the application, database
 * and background-service flags are all set. Each cycle then opens a new DI scope, resolves a
 * database context into DB, refreshes the wait period from the subclass and runs the subclass's
 * cycle body. The shared helpers read DB, so they only make sense while a cycle is running. A
 * failing cycle is logged and the loop continues, waiting the period held in Cycles between
 * cycles.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.HostedServices.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public abstract class BackgroundRecurrentWorker : BackgroundService
    {
        private readonly ICacheInMemory _cacheInMemory;
        private readonly IHttpClientEvo _httpClientEvo;
        private readonly ILogger<BackgroundRecurrentWorker> _logger;
        private readonly IServiceScopeFactory _serviceScopeFactory;
        /// <summary>
        /// Cached after the first successful lookup and never cleared, so a later change to the
        /// stored URL is not seen by this instance.
        /// </summary>
        private string baseAdress;
        protected Cycles Cycles { get; set; }

        protected ClientCoreDBContext DB { get; set; }

        /// <summary>
        /// When a cycle leaves this true, the loop calls StopAsync right after that cycle.
        /// </summary>
        public bool TerminateThread { get; set; }

        #region Métodos

        protected abstract Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken);
        protected abstract TimeSpan IntervalConfiguration();
        private bool GetBaseAdress()
        {
            if (!string.IsNullOrWhiteSpace(baseAdress))
            {
                return true;
            }

            ComunicacoesBLL bllComunicacoes = new ComunicacoesBLL(DB);

            // Only the first communication row is used. With no row it returns false and caches
            // nothing, so the next call queries again.
            var DTOComunicacoes = bllComunicacoes.GetQuery().FirstOrDefault();

            if (DTOComunicacoes == null)
            {
                return false;
            }

            baseAdress = DTOComunicacoes.URL;

            return true;
        }

        private void GetRecurrencePeriod()
        {
            Cycles.RecurrencePeriod = IntervalConfiguration();
        }
        /// <summary>
        /// Returns true only on SQLite, outside local hours 03:00 to 05:59, and when the
        /// authorization start is within the last minute and the given time is within the last five
        /// minutes. For example, at 10:00 a start of 09:59:30 with processing at 09:57 gives true
        /// and logs, while a start of 09:58 gives false.
        /// </summary>
        protected bool AvailableToRun(DateTime dtUltimoProcessamento)
        {
            if (!DB.Database.IsSqlite())
            {
                return false;
            }

            // "HH" yields 00 to 23, so hours 3, 4 and 5 are all excluded.
            if (int.Parse(DateTime.Now.ToString("HH")) >= 3 &&
                int.Parse(DateTime.Now.ToString("HH")) <= 5)
            {
                return false;
            }

            var AutorizacaoEmAndamento =
                   !(UtilCommon.DtInicioAutorizacao < DateTime.Now.AddMinutes(-1) || dtUltimoProcessamento < DateTime.Now.AddMinutes(-5));

            if (AutorizacaoEmAndamento)
            {
                _logger.LogAsInformation($"Autorização em andamento {UtilCommon.DtInicioAutorizacao}", nameof(AvailableToRun));
            }
            return AutorizacaoEmAndamento;
        }

        protected async Task CheckAutenticationAsync()
        {
            var authResult = _cacheInMemory.GetCache<System.Collections.Generic.IDictionary<string, string>>("AuthenticateToken");

            if (authResult != null)
            {
                return;
            }

            var result = GetBaseAdress();
            if (!result)
            {
                return;
            }

            _logger.LogAsInformation($"Authentication InMemory not found", nameof(CheckAutenticationAsync));

            UtilCommon utilCommon = new UtilCommon(DB, _httpClientEvo);

            await utilCommon.SearchAuthenticationDataAsync(baseAdress);
        }
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // Yielding first lets the host's start call return instead of running the first
            // iteration synchronously.
            await Task.Yield();

            while (!stoppingToken.IsCancellationRequested)
            {

                if (!(ClientParameters.ApplicationIsReady && ClientParameters.DataBaseIsReady && ClientParameters.RunBackgroundServices))
                {
                    // While not ready the period is forced to 15 seconds. The first ready cycle
                    // restores the subclass interval through GetRecurrencePeriod.
                    Cycles.RecurrencePeriod = TimeSpan.FromSeconds(15);
                    await Task.Delay(Cycles.RecurrencePeriod);
                    continue;
                }

                _logger.InitializeContextId();
                try
                {
                    // The scope, and the context stored in DB, are disposed when the cycle ends,
                    // so DB must not be used between cycles.
                    using (IServiceScope scope = _serviceScopeFactory.CreateScope())
                    {
                        // Cria um escopo para o DB context
                        DB = scope.ServiceProvider.GetService<ClientCoreDBContext>();
                        // Because the period is reset here, a ChangeCustomPeriod call made inside
                        // ExecuteRecurrenceAsync only changes the delay after that one cycle.
                        GetRecurrencePeriod();
                        // Executa algo
                        await ExecuteRecurrenceAsync(DB, stoppingToken);
                        if (TerminateThread)
                        {
                            await StopAsync(stoppingToken);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado", nameof(ExecuteAsync));
                }

                // Also reached after an exception, so a failing cycle is retried after the normal
                // period.
                await Task.Delay(Cycles.RecurrencePeriod);
            }
        }

        public void ChangeCustomPeriod(double milliseconds)
        {
            Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(milliseconds);

            _logger.LogAsDebug($"Período customizado alterado para: {Cycles.RecurrencePeriod}", nameof(ChangeCustomPeriod));
        }

        public void WaitCustomPeriod(double milliseconds)
        {
            TimeSpan customPeriod = TimeSpan.FromMilliseconds(milliseconds);
            _logger.LogAsDebug($"Período customizado alterado para: {customPeriod}", nameof(WaitCustomPeriod));
            customPeriod.Wait();
        }


        #endregion

        #region Construtores
        protected BackgroundRecurrentWorker(ILogger<BackgroundRecurrentWorker> logger,
                                            IServiceScopeFactory serviceScopeFactory,
                                            IHttpClientEvo httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();
            _serviceScopeFactory = serviceScopeFactory;
            _httpClientEvo = httpClientEvo;
            _cacheInMemory = _httpClientEvo.GetCacheInMemory();
            Cycles = new Cycles();
        }
        #endregion
    }
}
