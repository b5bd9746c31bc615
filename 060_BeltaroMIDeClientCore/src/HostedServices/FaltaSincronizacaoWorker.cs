/*
 * A recurring background job that measures how much work is waiting in several pending queues and
 * saves a summary of it. On each cycle, ExecuteRecurrenceAsync calls FaltaSincronizacao with the
 * context supplied by the base class. That method runs four query passes in order: NFe/NFCe
 * contingency, MDF-e contingency, incomplete notes, and SAP synchronisation. Each pass counts the
 * rows older than a cut-off and keeps the oldest date it finds. The four counts and four dates are
 * then written into the single row returned by ExcessoBLL. A gate check (Executar_Servicos) runs
 * before each query pass; when it refuses, the method shortens the recurrence period to 60 seconds
 * and returns without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.Tools;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// The base class drives the timing, calling ExecuteRecurrenceAsync at the period returned by
    /// IntervalConfiguration. The summary is rebuilt from scratch on every cycle, so no counters
    /// carry over between runs.
    /// </summary>
    public class FaltaSincronizacaoWorker : BackgroundRecurrentWorker
    {
        private readonly ILogger<FaltaSincronizacaoWorker> _logger;
        /// <summary>
        /// This is a wrapper around _logger, built in the constructor, so that UtilCommon can log
        /// through the ILoggerAdapter interface.
        /// </summary>
        private readonly ILoggerAdapter _loggerAdapter;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        /// <summary>
        /// All the work runs synchronously on the db passed in. The scope created here is disposed
        /// when the block ends, and the final await only completes the Task the base class expects.
        /// </summary>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            using (_serviceScopeFactory.CreateScope())
            {
                _logger.LogAsInformation("FaltaSincronizacao (START)", nameof(ExecuteRecurrenceAsync));

                FaltaSincronizacao(db);

                _logger.LogAsInformation("FaltaSincronizacao (END)", nameof(ExecuteRecurrenceAsync));
            }

            await Task.CompletedTask;
        }

        /// <summary>
        /// Always returns 120 seconds; the config argument is ignored. The gated exits in
        /// FaltaSincronizacao set Cycles.RecurrencePeriod to 60 seconds directly instead.
        /// </summary>
        protected override TimeSpan IntervalConfiguration(configuracoes config)
        {
            return TimeSpan.FromSeconds(120);
        }

        public FaltaSincronizacaoWorker(ILogger<FaltaSincronizacaoWorker> logger, IServiceScopeFactory serviceScopeFactory) : base(logger, serviceScopeFactory)
        {
            _logger = logger;
            // Gives this logger a context id before it is wrapped and before any cycle logs with
            // it.
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
            _serviceScopeFactory = serviceScopeFactory;
        }

        /// <summary>
        /// Summarises stale pending work into the ExcessoBLL row. Every pass filters on strictly
        /// older than its cut-off: 5 minutes for the contingency, incomplete-note and SAP-table
        /// queries, and one hour for authorizations and notes still waiting for SAP sync. Each pass
        /// adds its counts into a running total and lowers a running minimum date.
        /// </summary>
        public void FaltaSincronizacao(ClientCoreDBContext db)
        {
            // rl is the hexadecimal form of a thread number. It is passed to every
            // Executar_Servicos call as an identifier.
            string rl = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
            UtilCommon i = new UtilCommon(db, _loggerAdapter, null);
            DatabaseFactory databaseFactory = new DatabaseFactory(db);

            // Builds the name LogServicos followed by the four-digit year, two-digit month,
            // two-digit day and two-digit hour, then .txt. The date parts come from DateTime.Today
            // and the hour from DateTime.Now, so a call that straddles midnight can combine the
            // old day with the new hour.
            string currentLogFile = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // Verifica se é o banco Sqlite e se pode executar o serviço
            if (db.Database.IsSqlite() && !i.Executar_Servicos("Servicos.FaltaSincronizacao", currentLogFile, rl, DateTime.Now))
            {
                // The first gate only applies on SQLite; on other providers the method goes
                // straight to the queries.
                Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                return;
            }

            // These are declared before the try and stay null until their own section constructs
            // them.
            autorizacoesPendentesBLL autorizacoesPendentesBLL = null;
            notaProcessoIncompletoBLL notaProcessoIncompletoBLL = null;
            IntegracaoSAPBLL integracaoSAPBLL = null;
            ExcessoBLL excessoBLL = null;

            try
            {
                autorizacoesPendentesBLL = new autorizacoesPendentesBLL(db);
                //NFe e NFCe contingência
                DateTime dtLimite = DateTime.Now.AddMinutes(-5);
                // GetHashCode on these enums gives their integer values, which are compared
                // against the integer Id_produto and Lx_status columns.
                List<int> listaProduto = new List<int> { Produto.NFCe.GetHashCode(), Produto.NFe.GetHashCode() };
                List<int> listaStatus = new List<int>() { StatusContingencia.ContingenciaOn.GetHashCode(),
                                                                          StatusContingencia.ContingenciaOff.GetHashCode(),
                                                                          StatusContingencia.ContingenciaReprocessadaOn.GetHashCode(),
                                                                          StatusContingencia.ContingenciaReprocessadaOff.GetHashCode(),
                                                                          StatusContingencia.ContingenciaManualOn.GetHashCode(),
                                                                          StatusContingencia.ContingenciaManualOff.GetHashCode()};

                // MaxValue is a sentinel meaning no matching row has been seen yet. Any real date
                // replaces it, and a value still at MaxValue at the end is stored as null.
                DateTime dataMinimaContingencia = DateTime.MaxValue;
                int QuantidadeContingencia = 0;
                // sair is shared by all four passes. Once any gate refuses, the method returns
                // before ExcessoBLL is touched, so the previously stored summary stays as it is.
                bool sair = false;

                foreach (var oProduto in listaProduto)
                {
                    foreach (var oStatus in listaStatus)
                    {
                        // Verifica se é o banco Sqlite e se pode executar o serviço
                        if (db.Database.IsSqlite() && !i.Executar_Servicos("Servicos.FaltaSincronizacao", currentLogFile, rl, DateTime.Now))
                        {
                            sair = true;
                            break;
                        }

                        // Orders by data and takes the first date for this pair. When no row
                        // matches, FirstOrDefault returns the DateTime default value.
                        DateTime dataMinima = autorizacoesPendentesBLL.GetQuery().Where(f => f.Id_produto == oProduto &&
                                                                                    f.Lx_status == oStatus &&
                                                                                    f.data < dtLimite).OrderBy(f => f.data).Take(1).Select(f => f.data).FirstOrDefault();

                        // A date is folded into the running minimum only when IsNullOrEmpty
                        // reports it as non-empty and it is earlier than the current minimum.
                        if (!dataMinima.IsNullOrEmpty() && dataMinima < dataMinimaContingencia)
                        {
                            dataMinimaContingencia = dataMinima;
                        }

                        // Runs a second query with the same filter to count the rows, so each pair
                        // costs two round trips. The count sums over all pairs: for example, 3 NFe
                        // ContingenciaOn rows plus 2 NFCe ContingenciaOff rows give 5.
                        QuantidadeContingencia += autorizacoesPendentesBLL.GetQuery().Where(f => f.Id_produto == oProduto &&
                                                                                    f.Lx_status == oStatus &&
                                                                                    f.data < dtLimite).Count();
                    }

                    // The inner break only leaves the status loop, so this check also leaves the
                    // product loop.
                    if (sair) { break; }
                }

                if (sair)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                    return;
                }

                //MDF-e Contingencia
                DateTime dataMinimaGuarda = DateTime.MaxValue;
                // MDF-e uses only the On and Off contingency statuses and the same 5-minute
                // cut-off as NFe/NFCe.
                listaProduto = new List<int> { Produto.MDFe.GetHashCode() };
                listaStatus = new List<int>() { StatusContingencia.ContingenciaOn.GetHashCode(),
                                                                          StatusContingencia.ContingenciaOff.GetHashCode() };

                int QuantidadeGuarda = 0;

                foreach (var oProduto in listaProduto)
                {
                    foreach (var oStatus in listaStatus)
                    {
                        // Verifica se é o banco Sqlite e se pode executar o serviço
                        if (db.Database.IsSqlite() && !i.Executar_Servicos("Servicos.FaltaSincronizacao", currentLogFile, rl, DateTime.Now))
                        {
                            sair = true;
                            break;
                        }

                        // The query is identical to the NFe/NFCe one but accumulates into the
                        // Guarda count and date.
                        DateTime dataMinima = autorizacoesPendentesBLL.GetQuery().Where(f => f.Id_produto == oProduto &&
                                                                                    f.Lx_status == oStatus &&
                                                                                    f.data < dtLimite).OrderBy(f => f.data).Take(1).Select(f => f.data).FirstOrDefault();

                        if (!dataMinima.IsNullOrEmpty() && dataMinima < dataMinimaGuarda)
                        {
                            dataMinimaGuarda = dataMinima;
                        }

                        QuantidadeGuarda += autorizacoesPendentesBLL.GetQuery().Where(f => f.Id_produto == oProduto &&
                                                                                    f.Lx_status == oStatus &&
                                                                                    f.data < dtLimite).Count();
                    }

                    if (sair) { break; }
                }

                if (sair)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                    return;
                }

                //Nota Processo Incompleto
                notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(db);
                // This starts at MaxValue for the same no-row meaning as the other minimums.
                DateTime dataMinimoProcessoIncompleto = DateTime.MaxValue;
                List<int> listaStatusNota = new List<int>() { StatusNotaProcessoIncompleto.Pendente.GetHashCode(),
                                                                              StatusNotaProcessoIncompleto.Falha.GetHashCode()};

                int QuantidadeProcessoIncompleto = 0;

                // Notes are filtered on lx_status_nota only, with no product filter, covering the
                // Pendente and Falha statuses.
                foreach (int oStatus in listaStatusNota)
                {
                    // Verifica se é o banco Sqlite e se pode executar o serviço
                    if (db.Database.IsSqlite() && !i.Executar_Servicos("Servicos.FaltaSincronizacao", currentLogFile, rl, DateTime.Now))
                    {
                        sair = true;
                        break;
                    }

                    DateTime dataMinima = notaProcessoIncompletoBLL.GetQuery().Where(f => f.lx_status_nota == oStatus &&
                                                                                f.data < dtLimite).OrderBy(f => f.data).Take(1).Select(f => f.data).FirstOrDefault();

                    if (!dataMinima.IsNullOrEmpty() && dataMinima < dataMinimoProcessoIncompleto)
                    {
                        dataMinimoProcessoIncompleto = dataMinima;
                    }

                    QuantidadeProcessoIncompleto += notaProcessoIncompletoBLL.GetQuery().Where(f => f.lx_status_nota == oStatus &&
                                                                                f.data < dtLimite).Count();
                }
                if (sair)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                    return;
                }

                //Integração SAP
                integracaoSAPBLL = new IntegracaoSAPBLL(db);
                DateTime dataMinimaIntegracaoSAP = DateTime.MaxValue;
                // Only the Pendente SAP status is checked. That value also filters
                // StatusSincronizacaoSAP on the authorization and note tables inside the loop.
                List<int> listaStatusSAP = new List<int>() { StatusSincronizacaoSAP.Pendente.GetHashCode() };

                int QuantidadeIntegracaoSAP = 0;
                // listaStatus is reused here to hold the sync-pending authorization statuses that
                // feed the SAP count.
                listaStatus = new List<int>() { StatusContingencia.SincronizacaoPendente.GetHashCode(),
                                                                StatusContingencia.SincronizacaoPendenteOff.GetHashCode(),
                                                                StatusContingencia.SincronizacaoPendenteManualOn.GetHashCode()};

                //Nota Processo Incompleto
                listaStatusNota = new List<int>() { StatusNotaProcessoIncompleto.SincronizacaoPendente.GetHashCode() };

                // The one-hour cut-off applies to authorizations and notes waiting for SAP. The
                // IntegracaoSAP table itself still uses the 5-minute dtLimite against data_inicio.
                DateTime dtBasePendente = DateTime.Now.AddHours(-1);

                foreach (int oStatusSAP in listaStatusSAP)
                {
                    // Verifica se pode executar o serviço
                    if (!i.Executar_Servicos("Servicos.FaltaSincronizacao", currentLogFile, rl, DateTime.Now))
                    {
                        sair = true;
                        break;
                    }

                    // data_inicio plays the role that data plays in the other tables.
                    DateTime dataMinima = integracaoSAPBLL.GetIntegracaoSAP().Where(f => f.StatusSincronizacaoSAP == oStatusSAP &&
                                                                                f.data_inicio < dtLimite).OrderBy(f => f.data_inicio).Take(1).Select(f => f.data_inicio).FirstOrDefault();

                    if (!dataMinima.IsNullOrEmpty() && dataMinima < dataMinimaIntegracaoSAP)
                    {
                        dataMinimaIntegracaoSAP = dataMinima;
                    }

                    QuantidadeIntegracaoSAP += integracaoSAPBLL.GetIntegracaoSAP().Where(f => f.StatusSincronizacaoSAP == oStatusSAP &&
                                                                                f.data_inicio < dtLimite).Count();

                    // Authorizations in the pending-sync statuses are added into the same SAP
                    // total and minimum. For example, 3 SAP rows, 2 authorizations and 1 note give
                    // IntegracaoSAP = 6, with the oldest date found across all three tables.
                    foreach (var oStatus in listaStatus)
                    {
                        dataMinima = autorizacoesPendentesBLL.GetQuery().Where(f => f.StatusSincronizacaoSAP == oStatusSAP &&
                                                                                    f.Lx_status == oStatus &&
                                                                                    f.data < dtBasePendente).OrderBy(f => f.data).Take(1).Select(f => f.data).FirstOrDefault();

                        if (!dataMinima.IsNullOrEmpty() && dataMinima < dataMinimaIntegracaoSAP)
                        {
                            dataMinimaIntegracaoSAP = dataMinima;
                        }

                        QuantidadeIntegracaoSAP += autorizacoesPendentesBLL.GetQuery().Where(f => f.StatusSincronizacaoSAP == oStatusSAP &&
                                                                                                  f.Lx_status == oStatus &&
                                                                                                  f.data < dtBasePendente).Count();
                    }

                    // notaProcessoIncompletoBLL was constructed in the previous pass, which has
                    // always finished by the time execution reaches here.
                    foreach (var oStatus in listaStatusNota)
                    {
                        dataMinima = notaProcessoIncompletoBLL.GetQuery().Where(f => f.StatusSincronizacaoSAP == oStatusSAP &&
                                                                                    f.lx_status_nota == oStatus &&
                                                                                    f.data < dtBasePendente).OrderBy(f => f.data).Take(1).Select(f => f.data).FirstOrDefault();

                        if (!dataMinima.IsNullOrEmpty() && dataMinima < dataMinimaIntegracaoSAP)
                        {
                            dataMinimaIntegracaoSAP = dataMinima;
                        }

                        QuantidadeIntegracaoSAP += notaProcessoIncompletoBLL.GetQuery().Where(f => f.StatusSincronizacaoSAP == oStatusSAP &&
                                                                                                  f.lx_status_nota == oStatus &&
                                                                                                  f.data < dtBasePendente).Count();
                    }
                }

                if (sair)
                {
                    Cycles.RecurrencePeriod = TimeSpan.FromMilliseconds(60000);
                    return;
                }

                excessoBLL = new ExcessoBLL(db);
                // Only the first Excesso row is read and overwritten; no new row is created.
                var excesso = excessoBLL.GetFirstOrDefault();

                excesso.Contingecia = QuantidadeContingencia;
                excesso.Guarda = QuantidadeGuarda;
                excesso.ProcessoIncompleto = QuantidadeProcessoIncompleto;
                excesso.IntegracaoSAP = QuantidadeIntegracaoSAP;

                // pt-BR is set on the current thread so that DateTime.Parse reads the dd/MM/yyyy
                // strings below day-first. The culture stays changed for later code running on
                // this thread.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);
                if (dataMinimaContingencia == DateTime.MaxValue)
                {
                    excesso.DataContingencia = null;
                }
                else
                {
                    // The format-then-parse round trip drops fractions of a second, so
                    // 14:05:09.873 is stored as 14:05:09.
                    excesso.DataContingencia = DateTime.Parse(dataMinimaContingencia.ToString("dd/MM/yyyy HH:mm:ss"));
                }

                // A null date means no MDF-e contingency row was older than the cut-off.
                if (dataMinimaGuarda == DateTime.MaxValue)
                {
                    excesso.DataGuarda = null;
                }
                else
                {
                    excesso.DataGuarda = DateTime.Parse(dataMinimaGuarda.ToString("dd/MM/yyyy HH:mm:ss"));
                }

                if (dataMinimoProcessoIncompleto == DateTime.MaxValue)
                {
                    excesso.DataProcessoIncompleto = null;
                }
                else
                {
                    excesso.DataProcessoIncompleto = DateTime.Parse(dataMinimoProcessoIncompleto.ToString("dd/MM/yyyy HH:mm:ss"));
                }

                // After this date is set, all eight fields are saved in a single Update call.
                if (dataMinimaIntegracaoSAP == DateTime.MaxValue)
                {
                    excesso.DataIntegracaoSAP = null;
                }
                else
                {
                    excesso.DataIntegracaoSAP = DateTime.Parse(dataMinimaIntegracaoSAP.ToString("dd/MM/yyyy HH:mm:ss"));
                }

                //Gravar tabela com as informações
                excessoBLL.Update(excesso);

            }
            catch (Exception ex)
            {
                // Any exception from any pass, including one from the final Update, lands here.
                // The summary is not written and RecurrencePeriod is not changed.
                _logger.LogAsError(ex, "Erro inesperado", "FaltaSincronizacao");
                // The full exception text is handed to ValidaBDCorrompido after logging.
                i.ValidaBDCorrompido(ex.ToString());
            }
        }
    }
}
