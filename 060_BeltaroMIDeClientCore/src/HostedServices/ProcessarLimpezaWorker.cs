/*
 * Runs a recurring database and file cleanup: every ten minutes the base worker calls
 * ExecuteRecurrenceAsync, which hands its context to ProcessarLimpeza. That method resets login
 * state at most once per day. It then decides whether today's full cleanup is due, using the dates
 * in ClientParameters.Limpeza, a static first-run flag, the stored DataCompactacao and the clock.
 * When it is due, the Exclusao methods and the log compressor run in a fixed numbered order,
 * ending with a DatabaseFactory schema update. Most table cleanups try one raw statement through
 * DatabaseFactory.ExecutaComando; when that throws or returns a negative count, they load the rows
 * through a BLL class and change them one at a time. Retention windows come from the main
 * emitter's PrazoLimpezaBDClient, 7 days by default, and most steps catch and log their own
 * exceptions, so a failure in one usually leaves the later steps running.
 */
#region Usings

using Infrastructure.GlobalErrorHandling;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Integrador;
using Beltaro.MIDe.Client.Core.BLL.Integrador.Validadores;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.VALNENEX.Util;
using Beltaro.MIDe.Client.Core.VALNENEX.Util.Compliance;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Model;
using Beltaro.MIDe.Client.Core.Model.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.Extensions;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.Tools;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Scheduled worker whose base class calls ExecuteRecurrenceAsync at the period from
    /// IntervalConfiguration; the daily gating lives in ProcessarLimpeza, so most ticks end after
    /// checking two dates.
    /// </summary>
    public class ProcessarLimpezaWorker : BackgroundRecurrentWorker
    {
        /// <summary>
        /// Static, so it is shared by every instance in the process and is reset only when the
        /// process restarts. It starts true so that the first tick on a day with no recorded
        /// deletion runs the job at once, bypassing the hour window and the three-day compaction
        /// check; ProcessarLimpeza clears it the first time it reads it.
        /// </summary>
        private static bool _isInitialCleaning = true;

        private readonly ILogger<ProcessarLimpezaWorker> _logger;
        /// <summary>
        /// Adapter around _logger, handed to AutenticacaoBLL, which takes an ILoggerAdapter rather
        /// than an ILogger.
        /// </summary>
        private readonly ILoggerAdapter _loggerAdapter;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        /// <summary>
        /// Each tick runs the whole cleanup synchronously on the context supplied by the base
        /// class, so the returned task completes only after ProcessarLimpeza has returned.
        /// </summary>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            using (var scope = _serviceScopeFactory.CreateScope())
            {
                // START and END are logged on every tick, including the many ticks where neither
                // daily gate lets any work run.
                _logger.LogAsInformation("Processar limpeza (START)");

                ProcessarLimpeza(db);

                _logger.LogAsInformation("Processar limpeza (END)");
            }

            await Task.CompletedTask;
        }

        /// <summary>
        /// Fixed period of 600000 ms, that is 600 s or 10 minutes, whatever configuration is passed
        /// in. With ticks this frequent, the 00:00–03:59 window checked in ProcessarLimpeza
        /// contains about 24 of them.
        /// </summary>
        protected override TimeSpan IntervalConfiguration(configuracoes config)
        {
            return TimeSpan.FromMilliseconds(600000);
        }

        /// <summary>
        /// Passes both dependencies to the base worker and keeps its own copies;
        /// InitializeContextId is called on the logger before the adapter is built around that same
        /// logger instance.
        /// </summary>
        public ProcessarLimpezaWorker(ILogger<ProcessarLimpezaWorker> logger, IServiceScopeFactory serviceScopeFactory)
            : base(logger, serviceScopeFactory)
        {
            _logger = logger;
            _logger.InitializeContextId();
            _loggerAdapter = new LoggerDelegate(_logger);
            _serviceScopeFactory = serviceScopeFactory;
        }

        /// <summary>
        /// Decides whether today's work is due and runs it. There are two independent daily gates:
        /// the authentication reset, keyed on DeleteAuthenticationDate, and the full cleanup, keyed
        /// on LastDeletionDate. Both dates live in ClientParameters.Limpeza and are compared with
        /// DateTime.Today, so a change of date re-arms them. The numbered cleanup steps run in a
        /// fixed order inside one try block.
        /// </summary>
        public void ProcessarLimpeza(ClientCoreDBContext db)
        {
            #region Limpeza infrequente para usuario/senha invalidos

            // Runs at most once per calendar day. The date is stored only after
            // ApagaTokenAutenticacao returns; if it throws, the date stays old and the reset is
            // attempted again on the next tick, ten minutes later.
            if (ClientParameters.Limpeza.DeleteAuthenticationDate != DateTime.Today)
            {
                try
                {
                    ApagaTokenAutenticacao(db);

                    ClientParameters.Limpeza.DeleteAuthenticationDate = DateTime.Today;
                }
                catch (Exception e)
                {
                    _logger.LogAsError(e, "Erro inesperado");
                }
            }

            #endregion Limpeza infrequente para usuario/senha invalidos

            #region Limpeza data a data quando muda de dia ou quando for primeira vez rodando

            // Stays false unless one of the branches below selects a run; on a tick where
            // LastDeletionDate already equals today it stays false and nothing further happens.
            var executarLimpezaJob = false;

            var configuracoesBLL = new configuracoesBLL(db);

            // Starts as a fresh instance so the checks below and the DataCompactacao update have
            // an object to work on even when loading the stored configuration throws. On the
            // first-run path it is never loaded, so it remains this fresh instance.
            var config = new configuracoes();

            if (ClientParameters.Limpeza.LastDeletionDate != DateTime.Today)
            {
                // First eligible tick since the process started: the job runs at once at any hour,
                // and the flag is cleared so later days go through the normal checks.
                if (_isInitialCleaning)
                {
                    executarLimpezaJob = true;
                    _isInitialCleaning = false;
                }
                else
                {
                    try
                    {
                        // A failure here is swallowed, and config keeps the fresh instance, which
                        // the checks below then judge instead of the stored values.
                        config = configuracoesBLL.GetConfiguracoesDTO();
                    }
                    catch (Exception)
                    {
                    }

                    // Overdue case, at any hour: the job runs when the configuration is reported
                    // empty or the last recorded compaction is more than three days old. Example:
                    // a DataCompactacao set four days ago satisfies this at 15:00; one set
                    // yesterday does not, and the run waits for the hour window.
                    if (config.IsNullOrEmpty()
                        || config.DataCompactacao < DateTime.Now.AddDays(-3))
                    {
                        executarLimpezaJob = true;
                    }
                    else if (int.Parse(DateTime.Now.ToString("HH")) <= 3) //Rodar entre as 00:00h e 03:59h para fazer LIMPEZA
                    {
                        executarLimpezaJob = true;
                    }
                }
            }

            #endregion Limpeza data a data quando muda de dia ou quando for primeira vez rodando

            if (executarLimpezaJob)
            {
                #region Processos de limpeza de banco de dados e criacao de estruturas de banco de dados

                #region Processar erros

                // CarregaErros runs before the run date is stored and outside the try block below.
                // An exception from it therefore leaves LastDeletionDate unchanged, and the gates
                // above are evaluated again on the next tick.
                var erros = new BLL.Common.Erros(db);

                erros.CarregaErros();

                #endregion Processar erros

                #region Gravar a data desta limpeza para nao repetir no mesmo dia

                // Stored before any cleanup step, so neither an exception in a step nor the early
                // return when no main emitter exists causes another attempt on the same day.
                ClientParameters.Limpeza.LastDeletionDate = DateTime.Today;

                #endregion Gravar a data desta limpeza para nao repetir no mesmo dia

                #region 0. Registrar atualizacao de limpeza de banco de dados

                try
                {
                    // Records the compaction time that the three-day check above reads on later
                    // days; this is skipped when config is reported empty, and any failure to save
                    // is ignored.
                    if (!config.IsNullOrEmpty())
                    {
                        config.DataCompactacao = DateTime.Now;
                        configuracoesBLL.UpdateConfiguracoesDTO(config);
                    }
                }
                catch (Exception)
                {
                }

                #endregion 0. Registrar atualizacao de limpeza de banco de dados

                try
                {
                    #region Buscar dados do emissor

                    // All numbered steps are skipped when no main emitter is found: the method
                    // logs and returns, and because LastDeletionDate was already stored, the next
                    // attempt comes on a later day.
                    var emisBLL = new BLL.EmissorPrincipalBLL(db);
                    var eprin = emisBLL.GetEmissorPrincipal();

                    if (eprin.IsNullOrEmpty())
                    {
                        _logger.LogAsInformation("Emissor principal não disponível");
                        return;
                    }

                    // The emitter's stored dadosEmissor JSON supplies the retention period. If no
                    // emit row matches the main emitter's CNPJ, dadosEmissor stays null and the
                    // default below applies; IgnoreNullValues stops null JSON values from
                    // overwriting property defaults.
                    var emit = new BLL.emitBLL(db).GetEmitByCNPJ(eprin.CNPJ);
                    DadosEmissor dadosEmissor = null;

                    if (!emit.IsNullOrEmpty())
                    {
                        dadosEmissor = System.Text.Json.JsonSerializer.Deserialize<DadosEmissor>(emit.dadosEmissor,
                            new JsonSerializerOptions { IgnoreNullValues = true });
                    }

                    // Retention in days, passed to most steps below. Example: a
                    // PrazoLimpezaBDClient of 30 gives 30, while 0, a negative value or missing
                    // emitter data leaves the default 7. Steps that cap their window at two days
                    // use min(2, this), so with the default 7 they use 2.
                    var prazoLimpezaBDClient = 7;
                    if (dadosEmissor != null && dadosEmissor.PrazoLimpezaBDClient > 0)
                    {
                        prazoLimpezaBDClient = dadosEmissor.PrazoLimpezaBDClient;
                    }

                    #endregion Buscar dados do emissor

                    #region 1. Excluir registros da tabela “autorizacoesPendentes”

                    // Removes pending authorizations whose stored result and XML fail the checks
                    // in the called method; that method returns without doing anything when the
                    // database is not SQLite.
                    Fix_Correcao(db);

                    #endregion 1. Excluir registros da tabela “autorizacoesPendentes”

                    #region 2. Excluir registros da tabela "comunicacoesHist"

                    // Deletes communication history older than one day; this step takes no
                    // retention argument.
                    ExclusaoHistoricoComunicacoes(db);

                    #endregion 2. Excluir registros da tabela "comunicacoesHist"

                    #region 3. Excluir registros da tabela "requisicaoIntegrador"

                    // Runs before the json steps on purpose: ExclusaoHistoricoJson uses its bulk
                    // SQL path only when requisicaoIntegrador has no rows, and this step deletes
                    // rows from that table first.
                    ExclusaoRequisicoesIntegrador(db, prazoLimpezaBDClient);

                    #endregion 3. Excluir registros da tabela "requisicaoIntegrador"

                    #region 4. Excluir registros da tabela "json"

                    // Works on the json table, switching between bulk statements and per-row
                    // updates depending on whether any requisicaoIntegrador row remains.
                    ExclusaoHistoricoJson(db, prazoLimpezaBDClient);

                    #endregion 4. Excluir registros da tabela "json"

                    #region 5. Excluir registros da tabela “historicoJson”

                    ExclusaoHistoricoHistoricoJsonRemoto(db, prazoLimpezaBDClient);

                    #endregion 5. Excluir registros da tabela “historicoJson”

                    #region 6. Excluir registros da tabela “autorizacoesAutorizadas”

                    // The statement targets autorizacoesPendentes; rows there in final states are
                    // removed after min(2, retention) days.
                    ExclusaoAutorizacoesAutorizadas(db, prazoLimpezaBDClient);

                    #endregion 6. Excluir registros da tabela “autorizacoesAutorizadas”

                    #region 7. Excluir arquivos de log antigo

                    // Pruning logs by age runs before the compression step, so files older than 60
                    // days are deleted rather than zipped.
                    ExclusaoArquivosLogAntigos(db);

                    #endregion 7. Excluir arquivos de log antigo

                    #region 8. Excluir registros da tabela “RequisicaoSAT”

                    ExclusaoHistoricoRequisicoesSAT(db);

                    #endregion 8. Excluir registros da tabela “RequisicaoSAT”

                    #region 9. Excluir registros da tabela "notaProcessoIncompleto"

                    ExclusaoNotasProcessoIncompleto(db, prazoLimpezaBDClient);

                    #endregion 9. Excluir registros da tabela "notaProcessoIncompleto"

                    #region 10. Compactar arquivos de log do dia anterior antigo

                    // Zips every plain log last written before today into a per-day archive and
                    // removes the original.
                    Compactar_Arquivos_Log(db);

                    #endregion 10. Compactar arquivos de log do dia anterior antigo

                    #region 11. Excluir registros da tabela "notassolicitadas"

                    ExclusaoNotasSolicitadas(db, prazoLimpezaBDClient);

                    #endregion 11. Excluir registros da tabela "notassolicitadas"

                    #region 12. Excluir registros da tabela "RetornoAutorizacoes"

                    ExclusaoRetornoAutorizacoes(db, prazoLimpezaBDClient);

                    #endregion 12. Excluir registros da tabela "RetornoAutorizacoes"

                    #region 13. Excluir registros da tabela "RetornoConsulta"

                    ExclusaoRetornoConsulta(db, prazoLimpezaBDClient);

                    #endregion 13. Excluir registros da tabela "RetornoConsulta"

                    #region 14. Excluir registros da tabela "RetornoTempoMedio"

                    ExclusaoRetornoTempoMedio(db, prazoLimpezaBDClient);

                    #endregion 14. Excluir registros da tabela "RetornoTempoMedio"

                    #region 15. Excluir registros da tabela "IntegracaoSAP"

                    ExclusaoIntegracaoSAP(db, prazoLimpezaBDClient);

                    #endregion 15. Excluir registros da tabela "IntegracaoSAP"

                    #region 16. Excluir arquivos do output com data de alteracao maior que 1 hora

                    // Acts only when the main emitter uses the fiscal integrator and an output
                    // folder is configured; it then deletes XML files older than one hour.
                    ExclusaoArquivosOutputAntigos(db);

                    #endregion 16. Excluir arquivos do output com data de alteracao maior que 1 hora

                    #region 17. Atualizar database mantendo os originais

                    // The schema update through DatabaseFactory runs last, after all deletions;
                    // any exception from it is discarded without being logged, unlike the steps
                    // above.
                    try
                    {
                        var databaseFactory = new DatabaseFactory(db);
                        databaseFactory.AtualizaDataBase();
                    }
                    catch
                    {
                    }

                    #endregion 17. Atualizar database mantendo os originais
                }
                catch (Exception e)
                {
                    // Catches exceptions that escape the steps, for example from reading the main
                    // emitter or deserializing dadosEmissor; every step after the failing one is
                    // then skipped.
                    _logger.LogAsError(e, "Erro inesperado");
                }

                #endregion Processos de limpeza de banco de dados e criacao de estruturas de banco de dados
            }
        }

        /// <summary>
        /// Clears login state in three independent parts, each following the same pattern. First a
        /// raw statement runs through ExecutaComando; only when that throws or reports a negative
        /// count does a fallback go entity by entity through a BLL class. lx counts affected rows
        /// and decides whether each part's informational message is logged. Errors from the
        /// statements and the fallbacks are logged and not rethrown.
        /// </summary>
        public void ApagaTokenAutenticacao(ClientCoreDBContext db)
        {
            // The value from IntToHex(Seleciona_Numero_Thread()) is passed as the second argument
            // of every ExecutaComando call in this method.
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            // Yesterday's date is only logged here; none of the three updates filters by date.
            DateTime data = DateTime.Now.AddDays(-1);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ApagaTokenAutenticacao");

            var houveErro = false;
            var lx = 0;

            #region UsuarioSenhaInvalidos
            try
            {
                var databaseFactory = new DatabaseFactory(db);
                // With no WHERE clause, every configuracoes row is updated. A negative return
                // marks failure and triggers the fallback.
                lx = databaseFactory.ExecutaComando("UPDATE configuracoes SET UsuarioSenhaInvalidos=0", sThread);
                if (lx < 0)
                    houveErro = true;
            }
            catch (Exception ex)
            {
                houveErro = true;
                _logger.LogAsError(ex, "Erro inesperado");
            }

            if (houveErro)
            {
                // The fallback touches a single configuration object. lx becomes 1 only when the
                // save returns without throwing, and a null result from GetConfiguracoesDTO ends
                // in an exception that is logged.
                lx = 0;

                try
                {
                    var configuracoesBLL = new configuracoesBLL(db);
                    var configuracoes = configuracoesBLL.GetConfiguracoesDTO();
                    configuracoes.UsuarioSenhaInvalidos = false;
                    configuracoesBLL.UpdateConfiguracoesDTO(configuracoes);
                    lx ++;
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado");
                }
            }

            if (lx > 0) _logger.LogAsInformation("Inicializa informação de usuário/senha inválidos");
            #endregion

            #region Identificacaodigital

            houveErro = false;
            lx = 0;

            try
            {
                var databaseFactory = new DatabaseFactory(db);
                // Clears IdentificacaoDigital in every autenticacao row; the fallback below
                // instead loads one record through AutenticacaoBLL and clears its
                // Identificacaodigital property.
                lx = databaseFactory.ExecutaComando("UPDATE autenticacao SET IdentificacaoDigital=null", sThread);
                if (lx < 0)
                    houveErro = true;
            }
            catch (Exception ex)
            {
                houveErro = true;
                _logger.LogAsError(ex, "Erro inesperado");
            }

            if (houveErro)
            {
                lx = 0;

                try
                {
                    var autenticacaoBLL = new AutenticacaoBLL(db, _loggerAdapter);
                    var configuracoes = autenticacaoBLL.GetAutenticacao();
                    configuracoes.Identificacaodigital = null;
                    autenticacaoBLL.AtualizarAutenticacao(configuracoes);
                    lx ++;
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado");
                }
            }

            if (lx > 0) _logger.LogAsInformation("Inicializa informação de Identificação Digital");
            #endregion

            #region token_autenticacao

            houveErro = false;
            lx = 0;

            try
            {
                var databaseFactory = new DatabaseFactory(db);
                // In one statement, sets the token and three date columns to null and sets inativo
                // and Em_Uso to 0 on every comunicacoes row.
                lx = databaseFactory.ExecutaComando("UPDATE comunicacoes SET token_autenticacao=null, DataSaidaBloqueio=null, DataUltimaAutenticacao=null, dataoffline=null, inativo=0, Em_Uso=0", sThread);
                if (lx < 0)
                    houveErro = true;
            }
            catch (Exception ex)
            {
                houveErro = true;
                _logger.LogAsError(ex, "Erro inesperado");
            }

            if (houveErro)
            {
                lx = 0;

                try
                {
                    // The fallback makes the same six assignments to each row and saves it
                    // individually. lx counts saved rows, so an exception partway through leaves
                    // the earlier rows updated, and the logged count covers only those.
                    var comunicacoesBLL = new ComunicacoesBLL(db);
                    var comunicacoes = comunicacoesBLL.GetComunicacoesDTO().ToList();
                    foreach (var i in comunicacoes)
                    {
                        i.token_autenticacao = null;
                        i.DataSaidaBloqueio = null;
                        i.DataUltimaAutenticacao = null;
                        i.dataoffline = null;
                        i.inativo = 0;
                        i.Em_Uso = 0;
                        comunicacoesBLL.AtualizarComunicacao(i);
                        lx ++;
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado");
                }
            }

            if (lx > 0) _logger.LogAsInformation("Total de Limepza de Token em comunicacoes=" + lx.ToString());
            #endregion
        }

        /// <summary>
        /// Deletes pending authorizations judged unusable and appends one line per deletion to a
        /// text file. Only rows with a non-empty retorno are examined. A row counts as an error
        /// when retorno contains the unregistered-emitter message. It also counts as one when its
        /// XML has no CFe or CFeCanc tag content and its dhEmi tag does not parse as a
        /// DateTimeOffset. Error rows are deleted only if their emitter and its dadosEmissor can be
        /// loaded.
        /// </summary>
        public void Fix_Correcao(ClientCoreDBContext db)
        {
            var databaseFactory = new DatabaseFactory(db);

            //SE O BANCO DE DADOS NÃO FOR O SQLITE, SAI DA ROTINA
            if (!db.Database.IsSqlite())
            {
                return;
            }

            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-1); 

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "Fix_Correcao");

            int lx = 0;
            StreamWriter oLogJSonV2 = null;

            try
            {
                var autorizacoesPendentesRepository = new autorizacoesPendentesBLL(db);
                var autorizacoesPendentes = autorizacoesPendentesRepository.GetAutorizacoes().ToList();

                // Caches the last emitter looked up: it is reloaded only when Id_emit differs from
                // the previous error row's, so consecutive rows of one emitter share a single
                // lookup. Starting at 0 makes the first error row trigger a lookup; a row whose
                // Id_emit is 0 matches this start value and is skipped at the null check.
                var idEmit = 0;
                emit emit = null;
                DadosEmissor dadosEmissor = null;

                // Output folder for FALHA_SCHEMA.TXT; it is created on demand before the first
                // write.
                String vFileTXT = @"c:\temp\";

                var utilTransfomadores = new UtilTransfomadores();

                foreach (var item in autorizacoesPendentes)
                {
                    // Rows with an empty retorno are left untouched, whatever their XML contains.
                    if (!item.retorno.IsNullOrEmpty())
                    {
                        bool ltemErro = false;

                        // ToUpper on retorno makes the match ignore the stored text's casing; this
                        // match alone marks the row as an error, without inspecting the XML.
                        if (item.retorno.ToUpper().Contains("EMISSOR NÃO ESTÁ CADASTRADO NO MID-CLIENT"))
                        {
                            ltemErro = true;
                        }

                        if (!ltemErro)
                        {
                            var xmlLido = item.xml;
                            // Any content in a CFe tag marks the XML as acceptable and keeps the
                            // row; the CFeCanc check below does the same.
                            var elementoValido = utilTransfomadores.GetConteudoTag(xmlLido, "CFe");

                            if (!elementoValido.IsNullOrEmpty())
                            {
                                continue;
                            }

                            elementoValido = utilTransfomadores.GetConteudoTag(xmlLido, "CFeCanc");

                            if (!elementoValido.IsNullOrEmpty())
                            {
                                continue;
                            }

                            try
                            {
                                // Reached only when neither tag has content. The row counts as an
                                // error when dhEmi cannot be parsed, including when GetConteudoTag
                                // returns something Parse rejects; a parseable dhEmi keeps the
                                // row.
                                DateTimeOffset.Parse(utilTransfomadores.GetConteudoTag(xmlLido, "dhEmi"));
                            }
                            catch
                            {
                                ltemErro = true;
                            }
                        }

                        if (ltemErro)
                        {
                            // Id_emit must have a value: .Value on an empty nullable throws, which
                            // the outer catch logs, and that ends the loop.
                            if (idEmit != item.Id_emit.Value)
                            {
                                idEmit = item.Id_emit.Value;

                                var emiRepository = new emitBLL(db);
                                emit = emiRepository.GetEmissores().Where(f => f.Id_emit == item.Id_emit.Value).FirstOrDefault();

                                // Reset before the lookup so that a missing emitter leaves it
                                // null. Because idEmit has already been updated, later rows with
                                // the same Id_emit skip the lookup and are dropped at the null
                                // check below.
                                dadosEmissor = null;

                                if (emit.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // A JSON body that deserializes to null also leaves dadosEmissor
                                // null, so the row is skipped below.
                                dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor));
                            }

                            if (dadosEmissor == null)
                            {
                                continue;
                            }

                            // The writer is opened lazily on the first deletion, so the folder and
                            // the file are created only when at least one row qualifies; passing
                            // true opens the file in append mode, keeping lines from earlier runs.
                            if (oLogJSonV2 == null)
                            {
                                if (!System.IO.Directory.Exists(vFileTXT))
                                    System.IO.Directory.CreateDirectory(vFileTXT);

                                oLogJSonV2 = new StreamWriter(vFileTXT + @"FALHA_SCHEMA.TXT", true, Encoding.GetEncoding("Windows-1252"));
                            }

                            // Each line has the layout CnpjCpf;serie;numeroNota, with serie and
                            // numeroNota parsed to numbers so leading zeros are dropped: serie
                            // "001" and numeroNota "000123" are written as 1 and 123. A
                            // non-numeric value throws and ends the loop through the outer catch.
                            oLogJSonV2.WriteLine(dadosEmissor.CnpjCpf + ";" + (int.Parse(item.serie)).ToString() + ";" + long.Parse(item.numeroNota).ToString());

                            _logger.LogAsInformation(dadosEmissor.CnpjCpf + ";" + (int.Parse(item.serie)).ToString() + ";" + long.Parse(item.numeroNota).ToString(), "Fix_Correcao");

                            // The file line and the log entry are written before the delete, so a
                            // delete that fails still leaves the row listed in the file.
                            autorizacoesPendentesRepository.ExcluirAutorizacao(item);
                            lx++;
                        }
                    }
                }

                if (oLogJSonV2 != null)
                {
                    oLogJSonV2.Flush();
                    oLogJSonV2.Close();
                    oLogJSonV2.Dispose();
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
            }

            // lx counts deleted rows; nothing is logged when it is 0.
            if (lx > 0) _logger.LogAsInformation("Total de Exlusões em autorizacoesPendentes=" + lx.ToString());
        }

        /// <summary>
        /// Removes comunicacoesHist rows older than one day, first by SQL and entity by entity if
        /// that fails. The SQL compares data against the cutoff formatted as a yyyy-MM-dd literal,
        /// while the fallback compares against the full DateTime including its time of day.
        /// </summary>
        public void ExclusaoHistoricoComunicacoes(ClientCoreDBContext db)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
            var data = DateTime.Now.AddDays(-1);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoComunicacoes");

            var houveErro = false;
            var lx = 0;

            try
            {
                var databaseFactory = new DatabaseFactory(db);
                // A negative count from ExecutaComando is treated like an exception and switches
                // to the fallback.
                lx = databaseFactory.ExecutaComando("DELETE FROM comunicacoesHist WHERE data<'" + data.ToString("yyyy-MM-dd") + "'", sThread);
                if (lx < 0)
                    houveErro = true;
            }
            catch (Exception ex)
            {
                houveErro = true;
                _logger.LogAsError(ex, "Erro inesperado");
            }

            if (houveErro)
            {
                lx = 0;

                try
                {
                    var comunicacoesHistoricoRepository = new comunicacoesHistBLL(db);
                    // The fallback loads every matching row into a list first, then deletes the
                    // rows one by one, counting each.
                    var historicos = comunicacoesHistoricoRepository.GetComunicacoesHistDTO().Where(x => x.data < data).ToList();
                    foreach (var i in historicos)
                    {
                        comunicacoesHistoricoRepository.ExcluirHistorico(i);
                        lx++;
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado");
                }
            }

            if (lx > 0) _logger.LogAsInformation("Total de Exlusões em comunicacoesHist=" + lx.ToString());
        }

        /// <summary>
        /// Cleans the json table in three phases with different cutoffs. First, rows with null or
        /// 'E' status older than min(2, retention) days are deleted. Next, rows with status 'C'
        /// that still hold a retornoSAT value have four columns blanked. Last, blanked 'C' rows are
        /// deleted. Whether the second and third phases use bulk SQL or per-row work depends on
        /// whether the first-row lookup on requisicaoIntegrador comes back empty.
        /// </summary>
        public void ExclusaoHistoricoJson(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            requisicaoIntegradorBLL requisicaoIntegradorRepository = null;

            // Caps the window at two days. Example: a retention of 7 gives 2, and a retention of 1
            // gives 1.
            var diasPermissivel = 2;
            if (prazoLimpezaBDClient < 2)
            {
                diasPermissivel = prazoLimpezaBDClient;
            }

            DateTime data = DateTime.Now.AddDays(-diasPermissivel);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            try
            {
                requisicaoIntegradorRepository = new requisicaoIntegradorBLL(db);

                int lx = 0;

                var jsonRepository = new jsonBLL(db);

                List<json> historicos = null;


                // The requisicaoIntegrador query is built once and reused: first to test whether
                // the table has any row, then once per json row to check whether a requisition
                // still refers to it.
                var query = requisicaoIntegradorRepository.GetrequisicaoIntegrador();

                _logger.LogAsInformation("Registros errados e Consultas " + data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoJson");

                var requisicaoIntegradorTopUm = query.Take(1).FirstOrDefault();

                var houveErro = true;

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    // This first delete has no entity-by-entity fallback; a failure is only
                    // logged, and lx stays 0.
                    lx = databaseFactory.ExecutaComando("DELETE FROM json WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND (status IS NULL OR status='E')", sThread);
                }
                catch (Exception x)
                {
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (lx > 0) _logger.LogAsInformation("Total de Exlusões em json com Erro=" + lx.ToString());

                lx = 0;

                #region Autorizacoes Autorizadas

                data = DateTime.Now.AddDays(-diasPermissivel);

                _logger.LogAsInformation("Histórico de Autorizações e Cancelamentos " + data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoJson");

                houveErro = true;

                // Bulk path, taken only when requisicaoIntegrador is empty: one UPDATE blanks the
                // four columns on 'C' rows older than min(2, retention) days. houveErro is set to
                // false before the statement, so the per-row path below does not run even if the
                // statement fails.
                if (requisicaoIntegradorTopUm.IsNullOrEmpty())
                {
                    houveErro = false;
                    try
                    {
                        var databaseFactory = new DatabaseFactory(db);
                        lx = databaseFactory.ExecutaComando("UPDATE json SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_Autorizacao='' WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT<>''", sThread);
                    }
                    catch (Exception x)
                    {
                        _logger.LogAsError(x, "Erro inesperado");
                    }
                }

                var lZ = 0;
                if (houveErro)
                {
                    // Per-row path, taken when requisitions exist: the cutoff widens to the full
                    // retention, and each candidate is blanked only if no requisicaoIntegrador row
                    // has its Id_json. Example with a retention of 7: the bulk path blanks rows
                    // after 2 days, this path after 7.
                    data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

                    lx = 0;
                    historicos = jsonRepository.GetQuery().Where(x => x.data < data && x.status == "C" && x.retornoSAT != "").ToList();

                    foreach (var i in historicos)
                    {
                        lZ ++;
                        // A progress message is logged every 100 rows: at 100, 200, 300 and so on.
                        if (lZ % 100 == 0)
                        {
                            _logger.LogAsInformation("Processados Update=" + lZ.ToString(), "ExclusaoHistoricoJson");
                        }

                        // One requisition lookup runs per json row, so this loop issues as many
                        // queries as there are candidates.
                        var json = query.Where(f => f.Id_json == i.Id_json).FirstOrDefault();

                        if (json == null)
                        {
                            i.retornoSAT = "";
                            i.xmlSAT = "";
                            i.URL_Autorizacao = "";
                            i.chave_Autorizacao = "";
                            jsonRepository.UpdateHistoricoDTO(i);
                            lx ++;
                        }
                    }
                }

                if (lx > 0) _logger.LogAsInformation("Marcados para posterior exclusão em json Correto=" + lx.ToString());

                #endregion

                #region Autorizacoes Historico

                lx = 0;

                // The bulk delete uses a fixed five-day cutoff for blanked 'C' rows, while the
                // per-row path below uses the retention period. Example with a retention of 7: the
                // bulk path deletes blanked rows after 5 days, the per-row path after 7.
                data = DateTime.Now.AddDays(-5);

                _logger.LogAsInformation("Histórico " + data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoJson");

                houveErro = true;

                if (requisicaoIntegradorTopUm.IsNullOrEmpty())
                {
                    houveErro = false;
                    try
                    {
                        var databaseFactory = new DatabaseFactory(db);
                        lx = databaseFactory.ExecutaComando("DELETE FROM json WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT=''", sThread);
                    }
                    catch (Exception x)
                    {
                        _logger.LogAsError(x, "Erro inesperado");
                    }
                }

                lZ = 0;
                if (houveErro)
                {
                    data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

                    lx = 0;
                    historicos = jsonRepository.GetQuery().Where(x => x.data < data && x.status == "C" && x.retornoSAT == "").ToList();

                    foreach (var i in historicos)
                    {
                        lZ ++;
                        if (lZ % 100 == 0)
                        {
                            _logger.LogAsInformation("Processados Delete=" + lZ.ToString(), "ExclusaoHistoricoJson");
                        }

                        // A json row still referenced by a requisition is kept, even when it is
                        // old and blanked.
                        var json = query.Where(f => f.Id_json == i.Id_json).FirstOrDefault();

                        if (json == null)
                        {
                            jsonRepository.ExcluirHistorico(i);
                            lx++;
                        }
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em json Geral=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Runs the same three phases as ExclusaoHistoricoJson on historicoJson, but each phase
        /// tries its SQL statement first without checking requisicaoIntegrador, then falls back to
        /// per-row work on failure. Error rows and the four-column blanking use a cutoff of min(2,
        /// retention) days; deleting blanked 'C' rows uses the full retention.
        /// </summary>
        public void ExclusaoHistoricoHistoricoJsonRemoto(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            try
            {
                var diasPermissivel = 2;
                if (prazoLimpezaBDClient < 2)
                {
                    diasPermissivel = prazoLimpezaBDClient;
                }

                DateTime data = DateTime.Now.AddDays(-diasPermissivel);
                _logger.LogAsInformation("Registros errados e Consultas " + data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoHistoricoJsonRemoto");

                var houveErro = false;
                var lx = 0;
                List<historicoJson> historicos = null;

                #region Json

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando("DELETE FROM historicoJson WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND (status IS NULL OR STATUS='E')", sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                // The fallback loops are not wrapped in their own try, so an exception there
                // reaches the outer handler and skips the remaining phases.
                var historicoJsonRepository = new HistoricoJsonBLL(db);
                if (houveErro)
                {
                    lx = 0;
                    historicos = historicoJsonRepository.GetHistoricoJsonHistDTO().Where(x => x.data < data && (x.status == null || x.status == "E")).ToList();
                    foreach (var i in historicos)
                    {
                        historicoJsonRepository.ExcluirHistorico(i);
                        lx++;
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em historicoJson com Erro=" + lx.ToString());
                #endregion

                #region Histiorico Autorizacoes Autorizadas

                data = DateTime.Now.AddDays(-diasPermissivel);

                _logger.LogAsInformation("Histórico de Autorizações e Cancelamentos " + data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoHistoricoJsonRemoto");

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    // Blanks the four result columns on 'C' rows that still hold a retornoSAT
                    // value, leaving those rows for the final phase to delete once they pass the
                    // full retention.
                    lx = databaseFactory.ExecutaComando("UPDATE historicoJson SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_Autorizacao='' WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND STATUS='C' AND retornoSAT<>''", sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (houveErro)
                {
                    lx = 0;
                    historicos = historicoJsonRepository.GetHistoricoJsonHistDTO().Where(x => x.data < data && x.status == "C" && x.retornoSAT != "").ToList();
                    foreach (var i in historicos)
                    {
                        i.retornoSAT = "";
                        i.xmlSAT = "";
                        i.URL_Autorizacao = "";
                        i.chave_Autorizacao = "";
                        historicoJsonRepository.UpdateHistoricoDTO(i);
                        lx ++;
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Marcados para posterior exclusão em historicoJson Correto=" + lx.ToString());

                #endregion

                #region Historico Autorizacoes Historico

                // Full retention here: with the default of 7, blanked rows stay for 7 days, five
                // more than the two-day blanking window.
                data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

                _logger.LogAsInformation("Histórico " + data.ToString("dd/MM/yyyy"), "ExclusaoHistoricoHistoricoJsonRemoto");

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando("DELETE FROM historicoJson WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT=''", sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (houveErro)
                {
                    lx = 0;
                    historicos = historicoJsonRepository.GetHistoricoJsonHistDTO().Where(x => x.data < data && x.status == "C" && x.retornoSAT == "").ToList();
                    foreach (var i in historicos)
                    {
                        historicoJsonRepository.ExcluirHistorico(i);
                        lx++;
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em historicoJson Geral=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes autorizacoesPendentes rows older than min(2, retention) days whose Lx_status is
        /// one of six final StatusContingencia values; rows with any other status stay, whatever
        /// their age.
        /// </summary>
        public void ExclusaoAutorizacoesAutorizadas(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            var diasPermissivel = 2;
            if (prazoLimpezaBDClient < 2)
            {
                diasPermissivel = prazoLimpezaBDClient;
            }

            DateTime data = DateTime.Now.AddDays(-diasPermissivel);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoAutorizacoesAutorizadas");
            try
            {
                var houveErro = false;
                var lx = 0;

                #region Autorizacoes Autorizadas

                try
                {
                    // GetHashCode of an int returns the int itself, so this builds a
                    // comma-separated list of the six enum values for the IN clause; the fallback
                    // below tests the same six values.
                    string listaStatusApagar =
                    ((int)StatusContingencia.TOTALMENTE_AUTORIZADO).GetHashCode().ToString() + "," +
                    ((int)StatusContingencia.PARCIALMENTE_AUTORIZADO).GetHashCode().ToString() + "," +
                    ((int)StatusContingencia.AUTORIZADO).GetHashCode().ToString() + "," +
                    ((int)StatusContingencia.CANCELADO).GetHashCode().ToString() + "," +
                    ((int)StatusContingencia.JA_CANCELADO).GetHashCode().ToString() + "," +
                    ((int)StatusContingencia.DENEGADO).GetHashCode().ToString();

                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando("DELETE FROM autorizacoesPendentes WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND Lx_status IN(" + listaStatusApagar + ")", sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (houveErro)
                {
                    lx = 0;

                    var autorizacoesPendentesRepository = new autorizacoesPendentesBLL(db);
                    // The fallback applies the same date and status filter and deletes each match
                    // individually.
                    var autorizacoesPendentes = autorizacoesPendentesRepository.GetAutorizacoes()
                        .Where(w => w.data < data && (w.Lx_status == (int)StatusContingencia.TOTALMENTE_AUTORIZADO ||
                            w.Lx_status == (int)StatusContingencia.PARCIALMENTE_AUTORIZADO ||
                            w.Lx_status == (int)StatusContingencia.AUTORIZADO ||
                            w.Lx_status == (int)StatusContingencia.CANCELADO ||
                            w.Lx_status == (int)StatusContingencia.JA_CANCELADO ||
                            w.Lx_status == (int)StatusContingencia.DENEGADO)).ToList();

                    foreach (var i in autorizacoesPendentes)
                    {
                        autorizacoesPendentesRepository.ExcluirAutorizacao(i);
                        lx ++;
                    }
                }


                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em autorizacoesPendentes=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes requisicaoSAT rows whose dataHoraRequisicao is older than one day: first by SQL,
        /// then, on failure, through GetRequisicoesSATAntesDe with the same cutoff.
        /// </summary>
        public void ExclusaoHistoricoRequisicoesSAT(ClientCoreDBContext db)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-1);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogInformation(data.ToString("dd/MM/yyyy"));
            try
            {
                var houveErro = false;
                var lx = 0;

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando("DELETE FROM requisicaoSAT WHERE dataHoraRequisicao<'" + data.ToString("yyyy-MM-dd") + "'", sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (houveErro)
                {
                    lx = 0;

                    var requisicaoSATBLL = new requisicaoSATBLL(db);
                    var oRequisicaoSAT = requisicaoSATBLL.GetRequisicoesSATAntesDe(data);
                    foreach (var item in oRequisicaoSAT)
                    {
                        requisicaoSATBLL.Delete(item);
                        lx ++;
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em requisicaoSAT=" + lx.ToString());
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes notaProcessoIncompleto rows older than the retention whose lx_status_nota is
        /// APROVADO_MID or NAO_GERA_NOTAS_BASE, keeping any row whose synchronization status is
        /// AGUARDANDO_SINCRONIZACAO. The fallback repeats this filter and deletes row by row.
        /// </summary>
        public void ExclusaoNotasProcessoIncompleto(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoNotasProcessoIncompleto");
            try
            {
                var houveErro = false;
                var lx = 0;

                #region notaProcessoIncompleto

                try
                {
                    // GetHashCode returns the int value itself, so these are the enum numbers
                    // inserted into the statement.
                    int aprovadoMID = ((int)StatusNotaProcessoIncompleto.APROVADO_MID).GetHashCode();
                    int naoGeranotasbase = ((int)StatusNotaProcessoIncompleto.NAO_GERA_NOTAS_BASE).GetHashCode();

                    //Somente aprovado mid e geracao notas base serão excluidas, exceto com status em aguardando sincronização
                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando(" DELETE FROM notaProcessoIncompleto" +
                        " WHERE data<'" + data.ToString("yyyy-MM-dd") + "'" +
                        " AND lx_status_nota IN(" + aprovadoMID + "," + naoGeranotasbase + ")" +
                        " AND StatusSincronizacaoSAP <>" + ((int)StatusSincronizacaoSAP.AGUARDANDO_SINCRONIZACAO).GetHashCode()
                        , sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (houveErro)
                {
                    lx = 0;

                    var notaProcessoIncompleto = new notaProcessoIncompletoBLL(db);
                    var notasExcluir = notaProcessoIncompleto.GetNotaProcessoIncompleto()
                        .Where(w => w.data < data &&
                            (w.lx_status_nota == (int)StatusNotaProcessoIncompleto.APROVADO_MID || w.lx_status_nota == (int)StatusNotaProcessoIncompleto.NAO_GERA_NOTAS_BASE) &&
                            w.StatusSincronizacaoSAP != (int)StatusSincronizacaoSAP.AGUARDANDO_SINCRONIZACAO)
                        .ToList();

                    foreach (var i in notasExcluir)
                    {
                        notaProcessoIncompleto.ExcluirNotaProcessoIncompleto(i);
                        lx ++;
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em notaProcessoIncompleto=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes notassolicitadas rows when either date is past the retention cutoff. Example
        /// with a retention of 7: a row requested 10 days ago but finished yesterday is deleted,
        /// because data_solicitacao alone satisfies the OR.
        /// </summary>
        public void ExclusaoNotasSolicitadas(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoNotasSolicitadas");

            notassolicitadasBLL notassolicitadasRepository = null;

            try
            {
                var houveErro = false;
                var lx = 0;

                #region notassolicitadas

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando("DELETE FROM notassolicitadas WHERE data_solicitacao<'" + data.ToString("yyyy-MM-dd") + "' OR data_finalizacao<'" + data.ToString("yyyy-MM-dd") + "'", sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                notassolicitadasRepository = new notassolicitadasBLL(db);
                if (houveErro)
                {
                    lx = 0;
                    // The fallback projects only id_nota and deletes by id; a null date makes its
                    // comparison false, so such a row qualifies only through the other date.
                    var NotasSolicitadas = notassolicitadasRepository.Getnotassolicitadas()
                        .Where(w => w.data_solicitacao < data || w.data_finalizacao < data)
                        .Select(w => w.id_nota).ToList();

                    if (!NotasSolicitadas.IsNullOrEmpty())
                    {
                        foreach (var nota in NotasSolicitadas)
                        {
                            notassolicitadasRepository.Excluirnotassolicitadas(nota);
                            lx++;
                        }
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em notassolicitadas=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes RetornoAutorizacoes rows older than the retention, sparing one id_nota that is
        /// computed first. The SQL path deletes rows that have no matching requisicaoIntegrador or
        /// have StatusSincronizacaoMID 2, excluding maxID. The fallback deletes rows whose status
        /// is INTEGRADO or that have no requisition with the same id_nota.
        /// </summary>
        public void ExclusaoRetornoAutorizacoes(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoRetornoAutorizacoes");

            RetornoAutorizacoesBLL autorizacoesRepository = null;
            requisicaoIntegradorBLL requisicaoIntegradorBLL = null;

            int idProdutoC = (int) Produto.SAT_CFe_N_Fiscal;

            try
            {
                autorizacoesRepository = new RetornoAutorizacoesBLL(db);

                var houveErro = false;
                var lx = 0;

                #region RetornoAutorizacoes

                // Only results carrying one of these four CodStatus strings take part in the maxID
                // search.
                var codigosStatusFinal = new List<string>();
                codigosStatusFinal.Add("100");
                codigosStatusFinal.Add("102");
                codigosStatusFinal.Add("135");
                codigosStatusFinal.Add("150");

                // maxID is the largest id_nota among results of product SAT_CFe_N_Fiscal that have
                // a listed CodStatus and a non-null jsonretornoAutorizacao. It stays 0 when no row
                // matches or the query throws, and 0 then excludes only an id_nota of 0 from the
                // delete. Example: matching ids 12, 40 and 33 give 40.
                var maxID = 0;
                try
                {
                    var maxIDQuery = autorizacoesRepository.GetRetornoAutorizacoes()
                        .Where(f =>
                            f.id_produto == idProdutoC
                            && codigosStatusFinal.Contains(f.CodStatus)
                            && f.jsonretornoAutorizacao != null);

                    // Matching rows are loaded into a list before Max is taken, so Max runs in
                    // memory, and the Count check guards it against an empty list.
                    var user = maxIDQuery.ToList();

                    if (user.Count > 0)
                    {
                        maxID = user.Max(x => x.id_nota);
                    }
                }
                catch
                {
                }

                #region try delete

                try
                {
                    var delete = " DELETE FROM RetornoAutorizacoes WHERE" +
                                                    " id_nota IN (" +
                                                    "SELECT r.id_nota from RetornoAutorizacoes r" +
                                                    " left join requisicaoIntegrador ri" +
                                                    " on r.id_nota = ri.id_nota" +
                                                    " where (ri.id_nota is null or r.StatusSincronizacaoMID = 2) and r.data_alteracao < '{0}'" +
                                                    " and r.id_nota <> {1} )";

                    var databaseFactory = new DatabaseFactory(db);
                    // {0} receives the cutoff formatted as yyyy-MM-dd, and {1} receives the
                    // numeric maxID.
                    lx = databaseFactory.ExecutaComando(string.Format(delete, data.ToString("yyyy-MM-dd"), maxID), sThread); // maxID nunca deve ser apagado
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                #endregion

                if (houveErro)
                {
                    lx = 0;

                    var idsRetornoAutorizacoesFinalizados = autorizacoesRepository.GetRetornoAutorizacoes().Where(w => w.data_alteracao < data).Select(w => new { w.id_nota, w.StatusSincronizacaoMID }).ToList();

                    requisicaoIntegradorBLL = new requisicaoIntegradorBLL(db);

                    if (!idsRetornoAutorizacoesFinalizados.IsNullOrEmpty())
                    {
                        foreach (var item in idsRetornoAutorizacoesFinalizados)
                        {
                            bool jPodeExcluirRetornoAutorizacoes = true;

                            // Rows already marked INTEGRADO are deleted outright; others are kept
                            // while a requisicaoIntegrador row with the same id_nota exists.
                            if (item.StatusSincronizacaoMID != (int)StatusSincronizacaoMIDSAT.INTEGRADO)
                            {
                                // Verifico se nao existe registro de requisicaoIntegrador.
                                var requisicaoIntegrada = requisicaoIntegradorBLL.GetrequisicaoIntegrador().Where(f => f.Id_nota == item.id_nota).FirstOrDefault();
                                if (!requisicaoIntegrada.IsNullOrEmpty())
                                {
                                    jPodeExcluirRetornoAutorizacoes = false;
                                }
                            }

                            if (jPodeExcluirRetornoAutorizacoes)
                            {
                                autorizacoesRepository.ExcluirRetornoAutorizacoes(item.id_nota);
                                lx ++;
                            }
                        }
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em RetornoAutorizacoes=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes RetornoConsulta rows whose data_alteracao is older than the retention; the
        /// fallback deletes them by id_nota one at a time.
        /// </summary>
        public void ExclusaoRetornoConsulta(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoRetornoConsulta");

            RetornoConsultaBLL consultaRepository = null;

            try
            {
                consultaRepository = new RetornoConsultaBLL(db);

                var houveErro = false;
                var lx = 0;

                #region Retorno Consulta

                try
                {
                    var delete = " DELETE FROM RetornoConsulta WHERE" +
                                                    " data_alteracao < '{0}'";

                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando(string.Format(delete, data.ToString("yyyy-MM-dd")), sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                if (houveErro)
                {
                    lx = 0;
                    var idsRetornoConsultaFinalizados = consultaRepository.GetRetornoConsulta().Where(w => w.data_alteracao < data).Select(w => new { w.id_nota }).ToList();

                    if (!idsRetornoConsultaFinalizados.IsNullOrEmpty())
                    {
                        foreach (var item in idsRetornoConsultaFinalizados)
                        {
                            consultaRepository.ExcluirRetornoConsulta(item.id_nota);
                            lx ++;
                        }
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em RetornoConsulta=" + lx.ToString());

                #endregion

            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }

        }

        /// <summary>
        /// Does two jobs. It deletes RetornoTempoMedio rows older than the retention, then moves
        /// rows stuck in ENVIANDO for more than one day back to PENDENTE_ENVIAR in one batch call,
        /// stamped with the current time. When the delete succeeds, only stuck rows between one day
        /// old and the retention age remain to be reset. Example with a retention of 7: an ENVIANDO
        /// row from 3 days ago is reset, while one from 9 days ago has already been deleted.
        /// </summary>
        public void ExclusaoRetornoTempoMedio(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoRetornoTempoMedio");

            RetornoTempoMedioBLL RetornoTempoMedioRepository = null;

            try
            {
                var houveErro = false;
                var lx = 0;

                // Exclusão dos itens com situação finalizado, seja erro ou sucesso
                try
                {
                    var delete = " DELETE FROM RetornoTempoMedio WHERE" +
                                                    " data < '{0}'";

                    var databaseFactory = new DatabaseFactory(db);

                    lx = databaseFactory.ExecutaComando(string.Format(delete, data.ToString("yyyy-MM-dd")), sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                RetornoTempoMedioRepository = new RetornoTempoMedioBLL(db);
                // Collects the id_nota of every stuck row for the single batch update.
                List<long> listaIds = new List<long>();

                if (houveErro)
                {
                    lx = 0;
                    var idsRetornoTempoMedioFinalizados = RetornoTempoMedioRepository.GetRetornoTempoMedio().Where(w => w.data < data).Select(w => w.id_nota).ToList();

                    if (!idsRetornoTempoMedioFinalizados.IsNullOrEmpty())
                    {
                        foreach (var item in idsRetornoTempoMedioFinalizados)
                        {
                            RetornoTempoMedioRepository.ExcluirRetornoTempoMedio(item);
                            lx++;
                        }
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em RetornoTempoMedio=" + lx.ToString());

                // Voltar itens pendentes, que estão trancados na situação enviando, para setar de modo que sejam enviados novamente.

                int situacaoPendente = (int)Situacao_TempoMedio.PENDENTE_ENVIAR;
                int situacaoEnviando = (int)Situacao_TempoMedio.ENVIANDO;
                int situacaoNoIntegrador = (int)Situacao_TempoMedio.ENVIADO_INTEGRADOR;

                // To count as stuck, a row must have been in ENVIANDO since before this moment
                // yesterday.
                DateTime dataFiltro = DateTime.Now.AddDays(-1);

                var idsRetornoTempoMedioPendentes = RetornoTempoMedioRepository
                                                        .GetRetornoTempoMedio()
                                                        .Where(w => w.situacao == situacaoEnviando && w.data < dataFiltro)
                                                        .OrderBy(o => o.data)
                                                        .ToList();

                // OrderBy(data) passes the ids to the batch oldest first; nothing is collected
                // when no row is stuck.
                if(idsRetornoTempoMedioPendentes != null && idsRetornoTempoMedioPendentes.Any())
                {
                    _logger.LogAsInformation("Itens voltando para pendente da situação enviando: " + idsRetornoTempoMedioPendentes.Count + " | " + data.ToString("dd/MM/yyyy"), "ExclusaoRetornoTempoMedio");
                    foreach (var item in idsRetornoTempoMedioPendentes)
                    {
                        listaIds.Add(item.id_nota);
                    }
                }

                if (listaIds != null && listaIds.Any())
                {
                    // One batch call sets every collected row to PENDENTE_ENVIAR, with
                    // DateTime.Now as the timestamp argument.
                    RetornoTempoMedioRepository.AtualizarRetornoTempoMedioLote(listaIds, situacaoPendente, System.DateTime.Now);
                }

            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }

        }

        /// <summary>
        /// Deletes requisicaoIntegrador rows received before the retention cutoff with
        /// SincronizadoMID == 1; this step has no raw SQL path. Before each row is deleted,
        /// Exlclui_Filhos_RequisicoesIntegrador deletes its ancestor chain through ID_parent. lx
        /// counts only the rows in this list, not the ancestors.
        /// </summary>
        public void ExclusaoRequisicoesIntegrador(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoRequisicoesIntegrador");

            requisicaoIntegradorBLL requisicaoIntegradorRepository = null;

            try
            {
                requisicaoIntegradorRepository = new requisicaoIntegradorBLL(db);

                // Rows with a SincronizadoMID other than 1 stay, whatever their age.
                var requisicoesIntegrador = requisicaoIntegradorRepository.GetrequisicaoIntegrador().Where(w => w.DataRecebimento < data && w.SincronizadoMID == 1).ToList();
                int lx = 0;
                foreach (var item in requisicoesIntegrador)
                {
                    if (item.ID_parent.HasValue)
                        Exlclui_Filhos_RequisicoesIntegrador(item.ID_parent.Value, sThread, db);

                    requisicaoIntegradorRepository.Delete(item);
                    lx ++;
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em requisicaoIntegrador=" + lx.ToString());
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes IntegracaoSAP rows whose data_fim is older than the retention, unless either of
        /// the row's two synchronization status columns still holds AGUARDANDO_SINCRONIZACAO; the
        /// fallback applies the same filter and deletes by id_SAP.
        /// </summary>
        public void ExclusaoIntegracaoSAP(ClientCoreDBContext db, int prazoLimpezaBDClient)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoIntegracaoSAP");

            IntegracaoSAPBLL integracaoSAPRepository = null;
            int iAguardandoSincronizacao = (int)StatusSincronizacaoSAP.AGUARDANDO_SINCRONIZACAO;
            try
            {
                var houveErro = false;
                var lx = 0;

                #region IntegracaoSAP

                try
                {
                    var databaseFactory = new DatabaseFactory(db);
                    lx = databaseFactory.ExecutaComando("DELETE FROM IntegracaoSAP WHERE data_fim<'" + data.ToString("yyyy-MM-dd") +
                         "' AND StatusSincronizacaoSAP<>" + iAguardandoSincronizacao.ToString() +
                         " AND StatusSincronizacaoSAPEv<>" + iAguardandoSincronizacao.ToString(), sThread);
                    if (lx < 0)
                        houveErro = true;
                }
                catch (Exception x)
                {
                    houveErro = true;
                    _logger.LogAsError(x, "Erro inesperado");
                }

                integracaoSAPRepository = new IntegracaoSAPBLL(db);
                if (houveErro)
                {
                    lx = 0;
                    var IntegracaoSAP = integracaoSAPRepository.GetIntegracaoSAP().Where(w => w.data_fim < data && (w.StatusSincronizacaoSAP != iAguardandoSincronizacao && w.StatusSincronizacaoSAPEv != iAguardandoSincronizacao)).Select(w => w.id_SAP).ToList();

                    if (!IntegracaoSAP.IsNullOrEmpty())
                    {
                        foreach (var nota in IntegracaoSAP)
                        {
                            integracaoSAPRepository.Excluir(nota);
                            lx ++;
                        }
                    }
                }

                if (lx > 0)
                    _logger.LogAsInformation("Total de Exlusões em IntegracaoSAP=" + lx.ToString());

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Deletes stale XML files from the fiscal integrator's output folder. It returns without
        /// deleting anything when the main emitter has no dadosEmissor, when
        /// AbstractIntegradorFiscal.UsaIntegradorFiscal reports the integrator as unused, or when
        /// IntegradorOutput is empty.
        /// </summary>
        public void ExclusaoArquivosOutputAntigos(ClientCoreDBContext db)
        {
            var sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());

            String Arquivo = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            try
            {
                var emitRepository = new emitBLL(db);

                var epBLL = new EmissorPrincipalBLL(db);
                var eprin = epBLL.GetEmissorPrincipal();

                // eprin comes from the same lookup that ProcessarLimpeza checks before calling any
                // numbered step, so on that path a main emitter exists here.
                var emiTo = emitRepository.GetEmitByCNPJ(eprin.CNPJ);
                DadosEmissor dadosEmissor = null;

                if (!emiTo.IsNullOrEmpty())
                {
                    dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emiTo.dadosEmissor, typeof(DadosEmissor));
                }

                var configuracoesBLL = new configuracoesBLL(db);
                var config = new configuracoes();

                // A failure to load the configuration is ignored, and the fresh instance is passed
                // to UsaIntegradorFiscal and the output check instead.
                try
                {
                    config = configuracoesBLL.GetConfiguracoesDTO();
                }
                catch (Exception)
                {
                }

                if (dadosEmissor.IsNullOrEmpty() || !AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, config))
                {
                    return;
                }

                if (config.IntegradorOutput.IsNullOrEmpty())
                {
                    return;
                }

                var outputDir = config.IntegradorOutput;

                // Only *.xml files directly in the folder are considered; subfolders are not
                // searched.
                string[] files = System.IO.Directory.GetFiles(outputDir, "*.xml", System.IO.SearchOption.TopDirectoryOnly);

                foreach (var item in files)
                {
                    DateTime myFileModDate = System.IO.File.GetLastWriteTime(item);
                    // Example: a file last written at 10:00 is deleted by a run at 11:05 and kept
                    // by a run at 10:55. Both sides of the comparison are local times.
                    if (DateTime.Now.AddHours(-1) > myFileModDate)
                    {
                        System.IO.File.Delete(item);

                        _logger.LogAsInformation($"Arquivo {item} data de alteração {myFileModDate.ToString("dd/MM/yyyy HH:mm:ss")}.", "ExclusaoArquivosOutputAntigos");
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Despite its name, this method walks up the ID_parent chain. It loads the row with the
        /// given id, recurses to that row's own parent first, then deletes the row, so deletion
        /// runs from the topmost ancestor down. Example: C→B→A, with C's parent B and B's parent A.
        /// Called with B, it recurses to A, deletes A, then deletes B, and the caller deletes C.
        /// Recursion stops at a row without ID_parent or at an id that Get does not return.
        /// </summary>
        private void Exlclui_Filhos_RequisicoesIntegrador(long ID_parent, string sThread, ClientCoreDBContext db)
        {
            var requisicaoRepository = new requisicaoIntegradorBLL(db);
            var requisicaoParent = requisicaoRepository.Get(ID_parent);
            if (requisicaoParent != null)
            {
                if (requisicaoParent.ID_parent.HasValue)
                    Exlclui_Filhos_RequisicoesIntegrador(requisicaoParent.ID_parent.Value, sThread, db);
            }

            if (requisicaoParent != null)
            {
                requisicaoRepository.Delete(requisicaoParent);

                // Rows at ETAPA_AUTORIZAR also lose their card payment record, looked up by
                // Id_requisicaoIntegrador after the row itself has been deleted.
                if (requisicaoParent.Etapa == (int)EtapaRequisicao.ETAPA_AUTORIZAR)
                {
                    //Exclui dados cartao
                    var dadosPagamentoCartaoBLL = new dadosPagamentoCartaoBLL(db);
                    var dadosPagamentoCartao = dadosPagamentoCartaoBLL.GetByRequisicao(requisicaoParent.Id_requisicaoIntegrador);
                    if (dadosPagamentoCartao != null)
                        dadosPagamentoCartaoBLL.Delete(dadosPagamentoCartao.Id_dadosPagamentoCartao);
                }
            }
        }

        /// <summary>
        /// Prunes files by age in two folders. In the log folder it deletes .txt, .log and .zip
        /// files last written more than 60 days before today. In the database folder it deletes
        /// ClientDB_*.sqlite files older than 5 days, plus every ClientDB_*.tst file regardless of
        /// age.
        /// </summary>
        public void ExclusaoArquivosLogAntigos(ClientCoreDBContext db)
        {
            #region Obtem dados do Integrador Fiscal

            var configuracoesBLL = new configuracoesBLL(db);
            configuracoes config = null;
            try
            {
                config = configuracoesBLL.GetConfiguracoesDTO();
            }
            catch (Exception)
            {
            }

            #endregion Obtem dados do Integrador Fiscal

            // The cutoff is midnight 60 days ago, so files written at any time on that day or
            // later are kept.
            DateTime data = DateTime.Today.AddDays(-60);

            _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), "ExclusaoArquivosLogAntigos");

            try
            {
                var sDirLog = Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions.AppDirectories.Log;
                var vFiles = string.Empty;
                if (System.IO.Directory.Exists(sDirLog))
                {
                    var di = new DirectoryInfo(sDirLog);
                    var fi = GetLogFiles(di);
                    for (int i = 0; i < fi.Length; i++)
                    {
                        if (System.IO.File.GetLastWriteTime(fi[i].FullName) < data)
                        {
                            System.IO.File.Delete(fi[i].FullName);
                        }
                    }

                    fi = GetLogZipFiles(di);
                    vFiles = string.Empty;
                    for (int i = 0; i < fi.Length; i++)
                    {
                        if (System.IO.File.GetLastWriteTime(fi[i].FullName) < data)
                        {
                            System.IO.File.Delete(fi[i].FullName);
                        }
                    }
                }

                // DB backup retention of 5 days
                var sDirDB = Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions.AppDirectories.DataBase;
                if (System.IO.Directory.Exists(sDirDB))
                {
                    vFiles = string.Empty;
                    data = DateTime.Today.AddDays(-5); //Posso excluir mais antigo que 5 dias
                    var di = new DirectoryInfo(sDirDB);
                    var fi = di.GetFiles("ClientDB_*.sqlite");
                    vFiles = string.Empty;
                    for (int i = 0; i < fi.Length; i++)
                    {
                        // The full path is sDirDB followed directly by the file name, so it points
                        // at the file only when the DataBase directory path ends with a separator.
                        if (System.IO.File.GetLastWriteTime(sDirDB + fi[i].Name) < data)
                        {
                            System.IO.File.Delete(sDirDB + fi[i].Name);
                        }
                    }
                    vFiles = string.Empty;

                    di = new DirectoryInfo(sDirDB);
                    fi = di.GetFiles("ClientDB_*.tst");
                    vFiles = string.Empty;
                    for (int i = 0; i < fi.Length; i++)
                    {
                        // Each .tst delete is attempted on its own and any failure is ignored, so
                        // one locked file does not stop the rest.
                        try
                        {
                            System.IO.File.Delete(sDirDB + fi[i].Name);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        /// <summary>
        /// Moves each .txt or .log file in the log folder last written before today's midnight into
        /// a zip archive named by GetZipArchiveName, then deletes the original. Files written today
        /// stay unzipped. Files that map to the same archive name are added to one zip, because
        /// GetZipArchive reopens existing archives in update mode.
        /// </summary>
        public void Compactar_Arquivos_Log(ClientCoreDBContext db)
        {
            DateTime acaoEm = DateTime.Today;

            _logger.LogAsInformation(acaoEm.ToString("dd/MM/yyyy"), "Compactar_Arquivos_Log");

            try
            {
                var sDirLog = Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions.AppDirectories.Log;
                if (!System.IO.Directory.Exists(sDirLog))
                {
                    return;
                }

                var vFiles = string.Empty;
                var funcoes = new Beltaro.MID6600.BO.Funcoes();

                var di = new DirectoryInfo(sDirLog);
                var fi = GetLogFiles(di);

                foreach (var item in fi)
                {
                    if (System.IO.File.GetLastWriteTime(item.FullName) < acaoEm)
                    {
                        var zipName = GetZipArchiveName(item);
                        var zipPath = Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions.PathCombineOSPlatform(new[] { Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions.AppDirectories.Log, zipName });

                        // The archive is opened and disposed once per file; disposing it before
                        // File.Delete writes the entry out, and the original is removed only after
                        // CreateEntryFromFile returns.
                        var zipArchive = GetZipArchive(zipPath);
                        zipArchive.CreateEntryFromFile(item.FullName, item.Name, CompressionLevel.Optimal);
                        zipArchive.Dispose();

                        System.IO.File.Delete(item.FullName);
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
            }
        }

        #region Common

        #region Log

        /// <summary>
        /// Opens an existing archive in Update mode so new entries are added to it, or otherwise
        /// creates a new one; the caller owns the returned archive and must dispose it.
        /// </summary>
        private static ZipArchive GetZipArchive(string zipPath)
        {
            ZipArchive zipArchive;
            if (System.IO.File.Exists(zipPath))
            {
                zipArchive = ZipFile.Open(zipPath, ZipArchiveMode.Update);
            }
            else
            {
                zipArchive = ZipFile.Open(zipPath, ZipArchiveMode.Create);
            }

            return zipArchive;
        }

        private static FileInfo[] GetLogFiles(DirectoryInfo di)
        {
            // FileInfo.Extension includes the dot, as in ".txt"; EndsWith is case-sensitive here,
            // so files ending in ".TXT" or ".Log" are not selected.
            return di.GetFiles().Where(x => x.Extension.EndsWith(".txt") || x.Extension.EndsWith(".log")).ToArray();
        }

        private static FileInfo[] GetLogZipFiles(DirectoryInfo di)
        {
            return di.GetFiles().Where(x => x.Extension.EndsWith(".zip")).ToArray();
        }

        /// <summary>
        /// Derives the per-day archive name. It removes ServicosSAT, then Servicos, then
        /// Controllers, drops the .txt or .log extension and the last two characters, and appends
        /// .zip. Example: LogServicosAAAAMMDDHH.txt becomes LogAAAAMMDDHH, then LogAAAAMMDD.zip, so
        /// every hourly file of one day lands in one archive. ServicosSAT is removed before
        /// Servicos so that no stray SAT is left behind.
        /// </summary>
        private static string GetZipArchiveName(FileInfo file)
        {
            var result = file.Name;
            if (result.Contains("ServicosSAT"))
            {
                result = result.Replace("ServicosSAT", string.Empty);
            }

            if (result.Contains("Servicos"))
            {
                result = result.Replace("Servicos", string.Empty);
            }

            if (result.Contains("Controllers"))
            {
                result = result.Replace("Controllers", string.Empty);
            }

            result = result.Replace(".txt", string.Empty).Replace(".log", string.Empty);
            // Drops the final two characters, which are the hour in the example pattern above; a
            // name shorter than two characters at this point makes Remove throw, which the
            // caller's catch logs.
            result = result.Remove(result.Length - 2, 2);
            result += ".zip";
            return result;
        }

        #endregion Log

        #endregion Common
    }
}
