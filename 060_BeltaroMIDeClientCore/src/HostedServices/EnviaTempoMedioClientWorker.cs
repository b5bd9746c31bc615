/*
 * Runs a recurring background job that sends a batch of average-time records through MID and
 * repeats at once while records keep being processed. Each cycle, EnviaTempoMedioClient uses the
 * base worker's context to check UtilCommon.Executar_Servicos, choose a batch size from the stored
 * configuration and call MID.EnviaTempoMedioClient. The result sets Cycles.RecurrencePeriod: one
 * minute when the run is refused, zero when items were processed, and otherwise no change here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class EnviaTempoMedioClientWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<EnviaTempoMedioClientWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;

        private readonly IServiceScopeFactory _serviceScopeFactory;

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            using (_serviceScopeFactory.CreateScope())
            {
                _logger.LogAsInformation("EnviaTempoMedioClient (START)", nameof(ExecuteRecurrenceAsync));
                this.EnviaTempoMedioClient(db);
                _logger.LogAsInformation("EnviaTempoMedioClient (END)", nameof(ExecuteRecurrenceAsync));
            }

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration(VALNENEX.configuracoes config)
        {
            // Null, zero and negative values all fall back to ten minutes, so a stored 3 gives
            // 180000 ms and null gives 600000 ms.
            int sIntervalo = (!config.Ciclo_Thread_Envio_Tempo_Medio.HasValue || config.Ciclo_Thread_Envio_Tempo_Medio.Value == 0) ? 10 : config.Ciclo_Thread_Envio_Tempo_Medio.Value;

            if (sIntervalo < 1)
                sIntervalo = 10;

            sIntervalo = (sIntervalo * 60) * 1000; // Converte de Minutos para Milissegundo

            return TimeSpan.FromMilliseconds(sIntervalo);
        }


        public EnviaTempoMedioClientWorker(ILogger<EnviaTempoMedioClientWorker> logger, IServiceScopeFactory serviceScopeFactory) : base(logger, serviceScopeFactory)
        {
            _logger = logger;
            _logger.InitializeContextId();

            this._loggerAdapter = new LoggerDelegate(_logger);

            _serviceScopeFactory = serviceScopeFactory;
        }

        public void EnviaTempoMedioClient(ClientCoreDBContext db)
        {
            int sThread = InfrastructureUtil.Seleciona_Numero_Thread();
            string sHex = InfrastructureUtil.IntToHex(sThread);

            int iQtdRegistros = 0;

            UtilCommon oUtilCore = new UtilCommon(db, this._loggerAdapter, null);
            VALNENEX.configuracoes oConfiguracoesBLL = new VALNENEX.configuracoes();

            int ExecSerialCount = 0;

            string sArquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // On SQLite the service gate is checked first, so a refused run skips even the
            // corrupted-database folder check and retries in one minute.
            if ((db.Database.IsSqlite()) && (!oUtilCore.Executar_Servicos("Servicos.EnviaTempoMedioClient", sArquivo, sHex, DateTime.Now)))
            {
                this.Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000L);
                return;
            }

            // Read once, before the configuration; when true it later forces the batch size down
            // to a single record.
            bool bBDCorrompido = oUtilCore.ValidaPastaBDCorrompido();

            try
            {
                try
                {
                    // If reading fails, the default-constructed object stays in use for the batch
                    // size below.
                    oConfiguracoesBLL = (new configuracoesBLL(db)).GetConfiguracoesDTO();
                }
                catch
                {
                }

                // A missing or zero batch size becomes 100, while a stored 50 passes through
                // unchanged.
                iQtdRegistros = oConfiguracoesBLL.Qtde_Registros_Envio_Tempo_Medio.HasValue == false || oConfiguracoesBLL.Qtde_Registros_Envio_Tempo_Medio.Value == 0 ? 100 : oConfiguracoesBLL.Qtde_Registros_Envio_Tempo_Medio.Value;

                if (bBDCorrompido) iQtdRegistros = 1;

                // This gate runs for every database type, so on SQLite Executar_Servicos is asked
                // a second time in the same cycle. A refusal again means a one-minute retry.
                if (!oUtilCore.Executar_Servicos("Servicos.EnviaTempoMedioClient", sArquivo, sHex, DateTime.Now))
                {
                    this.Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000L);
                    return;
                }

                MID oMID = new MID(db, string.Empty, this._loggerAdapter);

                oMID.sThread = sHex;
                oMID.sNomeArquivoLog = sArquivo;

                // The returned count of processed items decides the scheduling at the end of the
                // method.
                ExecSerialCount = oMID.EnviaTempoMedioClient(iQtdRegistros);

                _logger.LogAsInformation("Itens Processados: " + ExecSerialCount.ToString(), nameof(EnviaTempoMedioClient));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(EnviaTempoMedioClient));

                // If the exception text is recognised as database corruption, the method returns
                // at once and leaves the period unchanged. Other errors fall through, with
                // ExecSerialCount still 0 if the send never completed.
                if (oUtilCore.ValidaBDCorrompido(ex.ToString()))
                {
                    return;
                }
            }

            // A zero period starts the next cycle without waiting, so the backlog keeps draining
            // until a run processes nothing.
            if (ExecSerialCount != 0)
            {
                this.Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(0);
            }
        }
    }
}
