/*
 * Background job that, on each cycle the base class drives, loads the principal issuer, may gate
 * the run through a service-execution check on SQLite, and hands the reconciliation sync to a VFPe
 * instance when the issuer's stored JSON data and the configuration call for the fiscal
 * integrator. The period is a fixed five minutes, but a run refused by the SQLite check sets the
 * recurrence period to one minute. Exceptions inside the try block are logged and not rethrown.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.Tools;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public class SincronizaConciliacoesIntegradorComCentralWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<SincronizaConciliacoesIntegradorComCentralWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            using (_serviceScopeFactory.CreateScope())
            {
                _logger.LogAsInformation("SincronizaConciliacoesIntegradorComCentral (START)");
                SincronizaConciliacoesIntegradorComCentral(db);
                _logger.LogAsInformation("SincronizaConciliacoesIntegradorComCentral (END)");
            }

            // The work is synchronous; awaiting a completed task only satisfies the async
            // signature.
            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration(configuracoes config)
        {
            return TimeSpan.FromMinutes(5);
        }

        public SincronizaConciliacoesIntegradorComCentralWorker(ILogger<SincronizaConciliacoesIntegradorComCentralWorker> logger, IServiceScopeFactory serviceScopeFactory) : base(logger, serviceScopeFactory)
        {
            _logger = logger;
            // The adapter wraps the same logger so UtilCommon and VFPe can log through it.
            _loggerAdapter = new LoggerDelegate(_logger);
            _serviceScopeFactory = serviceScopeFactory;
        }

        public void SincronizaConciliacoesIntegradorComCentral(ClientCoreDBContext db)
        {
            EmissorPrincipal emis = new EmissorPrincipalBLL(db).GetEmissorPrincipal();

            // Without a principal issuer there is nothing to sync, and the period is left
            // unchanged.
            if (emis.IsNullOrEmpty())
            {
                _logger.LogAsInformation("Emissor principal não disponível");
                return;
            }
            // A hex thread identifier is shared by the execution check and the VFPe instance.
            string Thread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            UtilCommon utils = new UtilCommon(db, _loggerAdapter);
            // The name follows "LogServicos" + yyyyMMdd + HH + ".txt", giving one file per hour;
            // month and day are padded, so month 3 becomes "03".
            string Nome_Arquivo_Log = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // The check runs only on SQLite, and other providers skip it. When it refuses, the run
            // stops and the next attempt comes after one minute.
            if (db.Database.IsSqlite() && !utils.Executar_Servicos("Servicos.SincronizaConciliacoesIntegradorComCentral", Nome_Arquivo_Log, Thread, DateTime.Now))
            {
                Cycles.RecurrencePeriod = TimeSpan.FromMinutes(1);
                return;
            }

            try
            {
                emit emitente = new emitBLL(db).GetEmitByCNPJ(emis.CNPJ);
                DadosEmissor dados = null;
                // If no emitter record exists, dados stays null and the check below skips the
                // sync.
                if (!emitente.IsNullOrEmpty())
                    dados = (DadosEmissor)JsonSerializer.Deserialize(emitente.dadosEmissor, typeof(DadosEmissor));

                configuracoes configs = new configuracoesBLL(db).GetConfiguracoesDTO();

                if (!dados.IsNullOrEmpty() && AbstractIntegradorFiscal.UsaIntegradorFiscal(dados, configs))
                {
                    _logger.LogAsDebug("Início da sincronização da conciliação do Integrador com o Central.");
                    // Every BLL passed in shares this cycle's database context.
                    VFPe vfpe = new VFPe(new emitBLL(db), configs, new requisicaoIntegradorBLL(db), new dadosPagamentoCartaoBLL(db), new jsonBLL(db), new ComunicacoesBLL(db), new UtilTransfomadores(), new Erros(db), new status_sefazBLL(db), new RetornoAutorizacoesBLL(db), db, string.Empty, _loggerAdapter);
                    // Thread and log file are set before the sync so its logging matches this run.
                    vfpe.sThread = Thread;
                    vfpe.NomeArquivoLog = Nome_Arquivo_Log;
                    vfpe.SincronizaConciliacoesIntegradorComCentral();
                    _logger.LogAsDebug("Fim da sincronização da conciliação do Integrador com o Central.");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the next cycle runs as usual.
                _logger.LogAsError(ex, "Erro inesperado");
            }
        }
    }
}
