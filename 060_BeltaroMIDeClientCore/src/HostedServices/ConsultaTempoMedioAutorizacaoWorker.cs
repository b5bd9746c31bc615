/*
 * Runs a recurring background job that, when a stored configuration flag asks for it, clears the
 * flag and starts a one-off average-authorization-time query through MID. Each cycle the base
 * worker calls ExecuteRecurrenceAsync with a database context and takes its default wait from
 * IntervalConfiguration. ConsultaTempoMedioAutorizacao can then override Cycles.RecurrencePeriod
 * for the next wait. On SQLite, UtilCommon.Executar_Servicos must first allow the run.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class ConsultaTempoMedioAutorizacaoWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<ConsultaTempoMedioAutorizacaoWorker> _logger;
        private readonly Common.Interfaces.ILoggerAdapter _loggerAdapter;

        private readonly IServiceScopeFactory _serviceScopeFactory;

        /// <summary>
        /// Surrounds the synchronous query with START and END log entries and runs it on the
        /// context the base worker supplies, so the returned task is already complete.
        /// </summary>
        protected override async Task ExecuteRecurrenceAsync(VALNENEX.Context.ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            using (_serviceScopeFactory.CreateScope())
            {
                _logger.LogAsInformation("ConsultaTempoMedioAutorizacao (START)", nameof(ExecuteRecurrenceAsync));
                this.ConsultaTempoMedioAutorizacao(db);
                _logger.LogAsInformation("ConsultaTempoMedioAutorizacao (END)", nameof(ExecuteRecurrenceAsync));
            }

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration(VALNENEX.configuracoes config)
        {
            // A missing or non-positive cycle is raised to one minute, so a stored 5 gives 5 * 60
            // * 1000 = 300000 ms and null gives 60000 ms.
            int sIntervalo = config.Ciclo_Thread_Tempo_Medio_Autorizacao.HasValue ? config.Ciclo_Thread_Tempo_Medio_Autorizacao.Value : 0;

            if (sIntervalo < 1)
                sIntervalo = 1;

            sIntervalo = (sIntervalo * 60) * 1000; // Converte de Minutos para Milissegundo

            return TimeSpan.FromMilliseconds(sIntervalo);
        }


        public ConsultaTempoMedioAutorizacaoWorker(ILogger<ConsultaTempoMedioAutorizacaoWorker> logger, IServiceScopeFactory serviceScopeFactory) : base(logger, serviceScopeFactory)
        {
            _logger = logger;
            _logger.InitializeContextId();

            // Wraps the typed logger so that it can be passed to UtilCommon and MID.
            this._loggerAdapter = new LoggerDelegate(_logger);

            _serviceScopeFactory = serviceScopeFactory;
        }

        public void ConsultaTempoMedioAutorizacao(ClientCoreDBContext db)
        {
            int sThread = InfrastructureUtil.Seleciona_Numero_Thread();
            string sHex = InfrastructureUtil.IntToHex(sThread);

            UtilCommon oUtilCore = new UtilCommon(db, this._loggerAdapter, null);
            VALNENEX.configuracoes config = new VALNENEX.configuracoes();

            // Builds the name from the current year, the zero-padded month and day, and the
            // two-digit hour, so each hour writes to its own file.
            string sArquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // Only SQLite databases are gated here. If the service is refused, the next wait
            // becomes one minute and nothing else runs.
            if ((db.Database.IsSqlite()) && (!oUtilCore.Executar_Servicos("Servicos.ConsultaTempoMedioAutorizacao", sArquivo, sHex, DateTime.Now)))
            {
                this.Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                return;
            }

            Byte bConsultarTempoMedio = Convert.ToByte(0);

            #region Carregando o BD
            try
            {
                // If loading fails, the error is ignored and the freshly constructed configuracoes
                // object stays in use.
                config = (new configuracoesBLL(db)).GetConfiguracoesDTO();
            }
            catch
            {
            }
            #endregion

            try
            {
                bConsultarTempoMedio = config.ConsultarTempoMedio.HasValue ? config.ConsultarTempoMedio.Value : Convert.ToByte(0);

                sThread = InfrastructureUtil.Seleciona_Numero_Thread();
                sHex = InfrastructureUtil.IntToHex(sThread);

                if (bConsultarTempoMedio == 1)
                {
                    // The flag is cleared and saved before the query starts, so each request runs
                    // at most once. If the query then throws, the flag stays cleared and the error
                    // is only logged.
                    config.ConsultarTempoMedio = Convert.ToByte(0);
                    new configuracoesBLL(db).UpdateConfiguracoesDTO(config);

                    MID oMID = new MID(db, string.Empty, this._loggerAdapter);
                    oMID.sThread = sHex;
                    oMID.sNomeArquivoLog = sArquivo;

                    oMID.ConsultaTempoMedioAutorizacao();
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(ConsultaTempoMedioAutorizacao));
            }

            // When the flag is 0, the next wait becomes ten minutes. Any value other than 0 or 1
            // leaves the period as it was.
            if (bConsultarTempoMedio == 0)
            {
                this.Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(600000);
                _logger.LogAsInformation("Serviço não foi executado | bConsultarTempoMedio:" + bConsultarTempoMedio.ToString(), nameof(ConsultaTempoMedioAutorizacao));
            }
        }
    }
}
