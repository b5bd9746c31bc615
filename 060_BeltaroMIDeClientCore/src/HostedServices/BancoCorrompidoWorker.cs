/*
 * Runs a recurring corruption check, only on SQLite databases, that queries the database through
 * DatabaseFactory and, when the query succeeds, deletes the day's corruption marker file from the
 * log directory. The base worker calls ExecuteRecurrenceAsync each cycle, which wraps the check in
 * start and end log lines. IntervalConfiguration supplies 1,800,000 ms, which is 30 minutes, and
 * the check can set a one-minute period while services are not allowed to run.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class BancoCorrompidoWorker : BackgroundRecurrentWorker
    {
        private readonly Microsoft.Extensions.Logging.ILogger<BancoCorrompidoWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;


        private void BancoCorrompido(ClientCoreDBContext db)
        {
            UtilCommon util = new UtilCommon(db, _loggerAdapter);
            //Somente se for SQLite
            if (!db.Database.IsSqlite())
                return;

            //Verifica se pode executar serviços
            bool executar_servicos = util.Executar_Servicos(DateTime.Now);
            if (!executar_servicos)
            {
                // While Executar_Servicos refuses the current time, the next cycle is set one
                // minute ahead, so the check is retried soon rather than after the configured 30
                // minutes.
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60 * 1000);
                return;
            }

            //Previne banco de dados corrompido
            string tabela = "";

            try
            {
                DatabaseFactory df = new DatabaseFactory(db);
                // tabela is passed by reference so the query can write the table name into it, and
                // the catch block below can report the table that was reached.
                df.ExecGetQueryBDCorrompido(ref tabela, "");

                try
                {
                    //Apaga arquivo BD_CORROMPIDOAAAAMMDD.TXT
                    string cArq_BD_corrompido = "BD_CORROMPIDO"
                        + DateTime.Today.Year.ToString()
                        + DateTime.Today.Month.ToString().PadLeft(2, '0')
                        + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT";

                    // The name is BD_CORROMPIDO, the year, then the month and day padded to two
                    // digits, so month 3 becomes 03, then .TXT. Delete errors are swallowed so
                    // that a missing or locked file does not turn a successful query into a logged
                    // failure.
                    File.Delete(PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.Log, cArq_BD_corrompido));
                }
                catch { }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");

                // The table name is logged only when ValidaBDCorrompido classifies the exception
                // text as corruption.
                if (util.ValidaBDCorrompido(ex.ToString()))
                    _logger.LogAsDebug("Tabela " + tabela);
            }
        }

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("BancoCorrompido (START)");
            BancoCorrompido(db);
            _logger.LogAsInformation("BancoCorrompido (END)");

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration() => TimeSpan.FromMilliseconds(1_800_000);

        public BancoCorrompidoWorker(
            Microsoft.Extensions.Logging.ILogger<BancoCorrompidoWorker> logger,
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
