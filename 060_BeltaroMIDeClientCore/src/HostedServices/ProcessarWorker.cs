/*
 * Runs a recurring background job that clears blocks on communication records once their block
 * exit time has passed or they have been offline for more than 12 hours. ExecuteRecurrenceAsync
 * calls Processar, which logs the client version at most once per clock hour and returns early
 * when AvailableToRun reports true. Processar then either sets the recurrence to 10 minutes when
 * no principal emitter is found, or runs RemoveCommunicationsBlock, whose exceptions are logged
 * and not rethrown.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class ProcessarWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<ProcessarWorker> _logger;

        /// <summary>
        /// Two-digit hour ("HH") of the last version log, compared with the current hour on each
        /// run.
        /// </summary>
        private string gravaLogTXT;

        private void Processar(ClientCoreDBContext db)
        {
            // A change of hour, such as "09" to "10", logs the version once and stores the new
            // hour.
            if (this.gravaLogTXT != DateTime.Now.ToString("HH"))
            {
                this._logger.LogAsInformation(string.Format("Versão={0}", (object)VersionInfo.ClientInDatabaseVersion), nameof(Processar));
                this.gravaLogTXT = DateTime.Now.ToString("HH");
            }
            if (this.AvailableToRun(DateTime.Now))
                return;
            EmissorPrincipalBLL emissorPrincipalBll = new EmissorPrincipalBLL(db);
            if (emissorPrincipalBll.GetEmissorPrincipal() == null)
            {
                this.Cycles.RecurrencePeriod = TimeSpan.FromMinutes(10.0);
                this._logger.LogAsInformation("Emissor principal não disponível", nameof(Processar));
            }
            else
            {
                try
                {
                    this.RemoveCommunicationsBlock(db);
                }
                catch (Exception ex)
                {
                    this._logger.LogAsError(ex, "Erro inesperado", nameof(Processar));
                }
            }
        }

        private void RemoveCommunicationsBlock(ClientCoreDBContext db)
        {
            ComunicacoesBLL comunicacoesBll = new ComunicacoesBLL(db);
            IList<Comunicacoes> all = comunicacoesBll.GetAll();
            foreach (Comunicacoes comunicacoes in (IEnumerable<Comunicacoes>)all)
            {
                // Either condition below is enough to clear the block.
                bool clearBlock = false;
                if (comunicacoes.DataSaidaBloqueio.HasValue)
                {
                    if (comunicacoes.DataSaidaBloqueio < DateTime.Now)
                        clearBlock = true;
                }
                if (comunicacoes.dataoffline.HasValue)
                {
                    // A record that went offline at 08:00 is cleared by any run after 20:00 the
                    // same day.
                    DateTime now = DateTime.Now.AddHours(-12.0);
                    if (now > comunicacoes.dataoffline)
                        clearBlock = true;
                }
                if (clearBlock)
                {
                    this._logger.LogAsInformation(string.Format("Removendo Bloqueio de Consumo Indevido. DataSaidaBloqueio {0} dataoffline {1}", comunicacoes.DataSaidaBloqueio, comunicacoes.dataoffline), nameof(RemoveCommunicationsBlock));
                    // Both dates are cleared and inativo is reset to 0, so the record no longer
                    // meets either condition on later runs. Each record is saved on its own.
                    comunicacoes.dataoffline = null;
                    comunicacoes.DataSaidaBloqueio = null;
                    comunicacoes.inativo = 0;
                    comunicacoesBll.AtualizarComunicacao(comunicacoes);
                }
            }
        }

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            this._logger.LogAsInformation("Processar (START)", nameof(ExecuteRecurrenceAsync));
            this.Processar(db);
            this._logger.LogAsInformation("Processar (END)", nameof(ExecuteRecurrenceAsync));
            // The work is synchronous. This await only satisfies the async signature.
            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            // 600000 ms is 10 minutes, the same value Processar sets when no principal emitter
            // exists.
            return TimeSpan.FromMilliseconds(600000.0);
        }

        public ProcessarWorker(
          ILogger<ProcessarWorker> logger,
          IServiceScopeFactory serviceScopeFactory,
          IHttpClientEvo httpClientEvo)
          : base(logger, serviceScopeFactory, httpClientEvo)
        {
            // Starting two hours back makes the first run's hour differ, so the version is logged
            // then. For example, at 09:xx this stores "07".
            this.gravaLogTXT = DateTime.Now.AddHours(-2.0).ToString("HH");
            this._logger = logger;
            this._logger.InitializeContextId();
        }
    }
}
