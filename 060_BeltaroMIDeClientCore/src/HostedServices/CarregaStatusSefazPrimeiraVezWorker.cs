/*
 * Downloads SEFAZ status codes at most once per day. ExecuteRecurrenceAsync calls
 * CarregaStatusSefazPrimeiraVez each cycle, which lists codes through Status_SefazMID and passes
 * them to status_sefazBLL.DownloadStatusSefaz. The only state kept between cycles is
 * updatedCodeStatusDate, the day of the last successful download. The first interval is 60 ms, and
 * the method then sets Cycles.RecurrencePeriod to one hour once today is done or after an error,
 * or to one minute while AvailableToRun reports true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class CarregaStatusSefazPrimeiraVezWorker : BackgroundRecurrentWorker
    {
        private readonly Microsoft.Extensions.Logging.ILogger<CarregaStatusSefazPrimeiraVezWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        /// <summary>
        /// Starts as the construction time, which includes a time of day, so it normally matches
        /// DateTime.Today only after a successful download stores the date.
        /// </summary>
        private DateTime updatedCodeStatusDate = DateTime.Now;

        private void CarregaStatusSefazPrimeiraVez(ClientCoreDBContext db)
        {
            //Atualiza os dados somente caso nao tenha atualziado na data do dia.
            if (updatedCodeStatusDate == DateTime.Today)
            {
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(3600 * 1000);
                return;
            }
            
            // When AvailableToRun returns true for the current time, the download is skipped and
            // retried in one minute. Only a false result lets it proceed.
            bool available = AvailableToRun(DateTime.Now);

            if (available)
            {
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60 * 1000);
                return;
            }

            status_sefazBLL status_sefazBLL = new status_sefazBLL(db);
            try
            {
                System.Collections.Generic.IList<StatusSefaz> codigos = new Status_SefazMID(db, _loggerAdapter).ListaCodigos(DateTime.Now);
                status_sefazBLL.DownloadStatusSefaz(codigos, DateTime.Now, _loggerAdapter);

                // The date is recorded only after DownloadStatusSefaz returns, so a failed
                // download leaves it unchanged and the day check does not skip the next attempt.
                updatedCodeStatusDate = DateTime.Today;
            }
            catch (Exception ex)
            {
                Erros e = new Erros(db);
                // A message containing the xMotivo text of DadosAutorizacaoNaoExistem means
                // authorization data is still missing, so it is logged as information rather than
                // an error. Both cases then retry after an hour.
                if (ex.Message.Contains(e.RetornaErro(CodErro.DadosAutorizacaoNaoExistem).xMotivo))
                {
                    _logger.LogAsInformation("Códigos de status SEFAZ não atualizados. " +
                            "Aguardando dados de autorização.");
                }
                else
                {
                    _logger.LogAsError(ex, "Erro inesperado");
                }

                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(3600 * 1000);
            }
        }

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("CarregaStatusSefazPrimeiraVez (START)");
            CarregaStatusSefazPrimeiraVez(db);
            _logger.LogAsInformation("CarregaStatusSefazPrimeiraVez (END)");

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration() => TimeSpan.FromMilliseconds(60);

        public CarregaStatusSefazPrimeiraVezWorker(
            Microsoft.Extensions.Logging.ILogger<CarregaStatusSefazPrimeiraVezWorker> logger,
            IServiceScopeFactory serviceScopeFactory,
            IHttpClientEvo httpClientEvo)
            : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
        }
    }
}
