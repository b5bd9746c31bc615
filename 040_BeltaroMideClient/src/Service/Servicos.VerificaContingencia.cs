/*
 * Runs an endless background cycle that finds stalled fiscal-document records in the local store
 * and pushes them forward. First it marks stale NFC-e authorize and cancel requests in the JSON
 * and JSON-history tables as SAT errors. Every five minutes it returns contingency authorizations
 * stuck in a sending status to pending, for paper NFC-e (type 2) and offline CFe (type 7). It then
 * sends pending NFC-e and CFe through NFCeController, and reconciles sent NFC-e with a remote SAP
 * query. Each stage pages by ascending id, shares per-cycle URL lists and history records, and
 * relies on class-level timestamps.
 */
namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    using json = Beltaro.Mid_e.Client.VALNENEX.json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading;
    using System.Timers;
    using Beltaro.Mid_e.Client.BLL;
    using Beltaro.Mid_e.Client.BLL.Classes;
    using Beltaro.Mid_e.Client.BLL.Common;
    using Beltaro.Mid_e.Client.BLL.Produtos;
    using Beltaro.Mid_e.Client.VALNENEX;
    using Beltaro.MID6600.BO.DadosPdvDS;
    using Beltaro.MID6600.BO.SEFAZ.Transformadores;
    using Beltaro.Mid_e.Client.Proxy;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.Tools;
    using Newtonsoft.Json;

    public partial class Servicos
    {
        /// <summary>
        /// Never returns, so it must run on its own thread. Each pass of the outer while loop is
        /// one cycle, and a full cycle ends by sleeping the configured interval. A few locals keep
        /// their values across cycles: the thread tag, the cycle length, the loaded configuration
        /// and the hour of the last completed run. Everything else is rebuilt on each pass,
        /// including the record cursors, the URL caches, the BLL objects and the history records.
        /// </summary>
        public static void VerificaContingencia()
        {
            UtilCommon _UtilCommon = new UtilCommon();
            UtilTransfomadores ut = new UtilTransfomadores();

            // Hex tag of a thread number from Util. Every log entry written by this method carries
            // it, so its lines can be picked out of the shared hourly file.
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            configuracoes _dtoConfiguracoes = new configuracoes();
            // Zero means the configuration has not been loaded yet. The first cycle that passes
            // the gate loads it and leaves a value of at least 60 seconds here. Later cycles
            // therefore never read the configuration again.
            Int32 _Ciclo_Servicos = 0;
            // Starts as the hour two hours back, so it cannot equal the current hour on the first
            // cycle. For example, a start at 14:10 stores "12", and the first cycle's selection
            // messages are written to the log with bGravaLog true. After that it changes only when
            // a cycle finishes every stage.
            string _Hora_Ultima_Execucao = DateTime.Now.AddHours(-2).ToString("HH");

            DatabaseFactory factory = new DatabaseFactory();

            while (true)
            {
                // Built from year, zero-padded month, zero-padded day and the current hour, so
                // month 3 becomes "03". It is recomputed on every cycle, which makes entries move
                // to a new file each hour.
                string sArquivoLogEspecifico = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

                // The scheduling gate applies only on SQLite. There, Executar_Servicos decides
                // from the method name, log file, thread tag and the class-level time of the last
                // processing run whether this cycle may run. On other databases the gate is
                // skipped and every cycle runs.
                if (factory.IsSQLite() && !_UtilCommon.Executar_Servicos("Servicos.VerificaContingencia", sArquivoLogEspecifico, sThread, dtUltimoProcessamentoCont))
                {
                    // Before the configuration is loaded the wait is 60 seconds. After that it is
                    // the configured cycle: a 3-minute setting gives _Ciclo_Servicos = 180 and a
                    // 180-second sleep. The continue then retries the gate without doing any work.
                    Thread.Sleep((_Ciclo_Servicos == 0 ? 60 : _Ciclo_Servicos) * 1000);
                    continue;
                }

                if (_Ciclo_Servicos == 0)
                {
                    try
                    {
                        // A failed read is swallowed. _dtoConfiguracoes then stays the freshly
                        // constructed configuracoes object, and the cycle length and integration
                        // type are taken from its defaults.
                        _dtoConfiguracoes = new configuracoesBLL().GetConfiguracoesDTO();
                    }
                    catch { }
                    _Ciclo_Servicos = _dtoConfiguracoes.Ciclo_Thread_Contingencia;
                    // When Indica_Zalvirel is not 1, the configured cycle is ignored and one minute
                    // is used.
                    if (_dtoConfiguracoes.Indica_Zalvirel != 1)
                    {
                        _Ciclo_Servicos = 1;
                    }
                    // The clamp keeps the cycle at one minute or more. A zero here would leave
                    // _Ciclo_Servicos at 0, which would reload the configuration on every cycle
                    // and end each cycle with no sleep.
                    if (_Ciclo_Servicos < 1)
                    {
                        _Ciclo_Servicos = 1;
                    }
                    // Converts minutes to the seconds used by Thread.Sleep below; for example, 5
                    // becomes 300.
                    _Ciclo_Servicos = _Ciclo_Servicos * 60;
                }

                // One log writer and one unused-until-needed entry object per cycle. Every message
                // goes through EntrarNaFilaNFe with the hourly file name, the thread tag and this
                // method's name.
                Geracao_Log sGravaLog = new Geracao_Log();
                Dados_log odados_log = new Dados_log();

                if (dtLogInformacoes < DateTime.Now.AddHours(-1)) // Gravar o log de uso de memória, pratificamente 1 vez por hora
                {
                    try
                    {
                        // Writes a diagnostic snapshot: the executable path, its version and file
                        // date, the current culture's names and calendar, the machine name and IP,
                        // and memory use. Any failure while building these entries is ignored.
                        System.Globalization.CultureInfo ci =
                                 new System.Globalization.CultureInfo(
                                 System.Threading.Thread.CurrentThread.CurrentCulture.ToString());

                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem =
                                "Inicio  - versão arquivo " + System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName + ": " + Util.Versao_Aplicativo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) +
                                " Compilado em " + Util.Data_Arquivo(1, System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + " versão arquivo " + Util.Versao_Aplicativo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) });
                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem =
                            "CULTURA ATUAL Nome: " + ci.Name + " Nome Pai: " + ci.Parent.Name + " Nome Exibido: " + ci.DisplayName + " Nome Inglês: " + ci.EnglishName +
                            " Nome Nativo: " + ci.NativeName + " Calendário tipo: " + ci.Calendar.ToString() });
                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Nome do Computador=" + Util.Nome_Computador() + " IP=" + Util.IP_Maquina() });
                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Memória=" + Util.Memoria() });
                    }
                    catch { }
                    // Stamped even when the diagnostics above threw, so a failing diagnostic is
                    // tried again an hour later rather than on every cycle.
                    dtLogInformacoes = DateTime.Now;
                }

                // Requests newer than two minutes are left alone in both JSON stages. For a cycle
                // at 10:00, only rows with data before 09:58 qualify.
                DateTime dtBase = DateTime.Now.AddMinutes(-2);

                // Page size for every batched query in the cycle. It is 100 normally and 1 when
                // the corrupted-database folder check below is positive.
                Int32 iStatusPegarLinhas = 100;
                // Keyset cursors. Each batch asks only for ids above the last one seen, so a row
                // that still matches after its update is not fetched again in the same stage. Each
                // stage resets its cursor to zero before it starts.
                Int32 IdJson = 0;
                Int32 IdHistoricoJson = 0;
                Int32 IdAutorizacao = 0;

                // The result of the corrupted-folder check changes several stages. It shrinks
                // batches to one row and forces the five-minute reset to run. It drops the
                // dataLimite and DataProximaConsulta age filters, swallows exceptions from the
                // reset loops and the send calls, and skips the CFe cancellation-order check.
                Boolean _BolCasoTenhaHaBaseCorrompida = _UtilCommon.ValidaPastaBDCorrompido();
                // Each do-while below repeats while this flag is false and leaves through its
                // break when a batch comes back empty. After each stage, a set flag makes the
                // cycle wait 65 seconds instead of moving on.
                Boolean _bDeuTimeoutMigracao = false;

                #region Primeira Etapa: Envio JSON

                jsonBLL objSJon;
                try
                {
                    objSJon = new jsonBLL();
                    iStatusPegarLinhas = _BolCasoTenhaHaBaseCorrompida ? 1 : 100;

                    do
                    {                        
                        List<json> lstJSon;

                        // Selects requests still pending (status null or "P") for the
                        // Autoriza_NFCe or Cancela_NFCe APIs that are older than dtBase, in id
                        // order. Because the id cursor only moves forward, a batch of 100 followed
                        // by another of 37 covers 137 rows before the empty third query ends the
                        // stage.
                        lstJSon = objSJon.GetQuery().Where(x => x.Id_json > IdJson &&
                                                                    (x.status == null || x.status == "P")
                                                                && (x.API == "Autoriza_NFCe" || x.API == "Cancela_NFCe")
                                                                && x.data < dtBase).OrderBy(x => x.Id_json).Take(iStatusPegarLinhas).ToList();
                        if (lstJSon.IsNullOrEmpty() || lstJSon.Count() == 0)
                        {
                            break;
                        }

                        _bDeuTimeoutMigracao = false;

                        foreach (json item in lstJSon)
                        {
                            // The cursor moves before the update. If UpdateHistoricoDTO throws,
                            // the catch ends the stage. Because the cursor is a per-cycle local
                            // starting at zero, the same row is picked up again on the next cycle.
                            IdJson = item.Id_json;
                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Processando", oObjeto = item, bGravaLog = false });

                            // Each stalled request is closed as a SAT error with a fixed rejection
                            // return string, one row at a time.
                            item.status = Beltaro.Mid_e.Client.DAL.Util.SAT_Erro;
                            item.retornoSAT = "1|06099||Cupom Rejeitado.||";
                            objSJon.UpdateHistoricoDTO(item);
                        }
                    }
                    while (!_bDeuTimeoutMigracao);
                }
                catch (Exception ex)
                {
                    // Any failure in this stage is only logged. The cycle continues with the
                    // history stage, because the timeout flag stays false.
                    sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Liberando notas em Processameto do Json. Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }

                #endregion

                #region Segunda Etapa: Envio Histórico JSON

                if (_bDeuTimeoutMigracao)
                {
                    Thread.Sleep(65000); //65 segundos
                }
                else
                {
                    HistoricoJsonBLL objSJsonHistorico;
                    try
                    {
                        objSJsonHistorico = new HistoricoJsonBLL();

                        // Same selection and marking rules as the JSON stage, applied to
                        // historicoJson rows keyed by ID_historicoJson. It uses the same dtBase
                        // and page size, so both tables are judged by one cutoff.
                        IdHistoricoJson = 0;

                        do
                        {                          
                            List<historicoJson> lstHistJSon;

                            lstHistJSon = objSJsonHistorico.GetQuery().Where(x => x.ID_historicoJson > IdHistoricoJson &&
                                                                       (x.status == null || x.status == "P")
                                                                    && (x.API == "Autoriza_NFCe" || x.API == "Cancela_NFCe")
                                                                    && x.data < dtBase).OrderBy(x => x.ID_historicoJson).Take(iStatusPegarLinhas).ToList();

                            if (lstHistJSon.IsNullOrEmpty() || lstHistJSon.Count() == 0)
                            {
                                break;
                            }

                            foreach (historicoJson item in lstHistJSon)
                            {
                                IdHistoricoJson = item.ID_historicoJson;
                                sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Processando", oObjeto = item, bGravaLog = false });

                                item.status = Beltaro.Mid_e.Client.DAL.Util.SAT_Erro;
                                item.retornoSAT = "1|06099||Cupom Rejeitado.||";
                                objSJsonHistorico.UpdateHistoricoDTO(item);
                            }
                        }
                        while (!_bDeuTimeoutMigracao);
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged and the cycle continues into the contingency
                        // stages.
                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Liberando notas em Processameto do Histórico de Json. Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                    }

                    if (_bDeuTimeoutMigracao)
                    {
                        Thread.Sleep(65000); //65 segundos
                    }
                    else
                    {


                        #endregion

                        // This BLL is shared by every remaining stage and disposed at the end of
                        // the cycle. The history record starts as the NFC-e contingency entry.
                        // Failures overwrite its fields and save it, and after the NFC-e send loop
                        // it is replaced by a CFe SAT record.
                        autorizacoesPendentesBLL _autorizacoesPendentesBLL = new autorizacoesPendentesBLL();
                        comunicacoesHistBLL _comunicacoesHistBLL = new comunicacoesHistBLL();
                        comunicacoesHist _comunicacoesHist = new comunicacoesHist() { tipoComunicacao = "Contingência NFC-e", data = DateTime.Now };
                        // Cutoff for the sending-status resets: only rows whose dataLimite is more
                        // than five minutes old are returned to pending. The variable is later
                        // reassigned to one minute ago for sending and to the current time for SAP
                        // reconciliation.
                        DateTime dtLimite = DateTime.Now.AddMinutes(-5);

                        // Per-cycle URL caches shared by the NFC-e, CFe and SAP stages. A URL is
                        // authenticated at most once per cycle. After a failed attempt, every
                        // later row with that URL is postponed without another authentication
                        // call.
                        List<String> lstURLsComTimeout = new List<String>();
                        List<String> lstURLsAutenticadas = new List<String>();

                        #region Terceira Etapa: Notas NFC-e

                        try
                        {
                            List<autorizacoesPendentes> lstAutorizacoesPendentes = null;

                            // A corrupted-folder result backdates the last reset by a day, which
                            // forces the reset block below to run in this cycle.
                            if (_BolCasoTenhaHaBaseCorrompida)
                            {
                                dtUltimaConsulta = DateTime.Now.AddDays(-1);
                            }

                            // The reset block runs at most once every five minutes: if it last ran
                            // at 10:00, a cycle at 10:03 skips it and one at 10:06 runs it. The
                            // timestamp is set before any work, so a failure inside still holds
                            // off the next attempt for five minutes.
                            if (dtUltimaConsulta < DateTime.Now.AddMinutes(-5))
                            {
                                dtUltimaConsulta = DateTime.Now;

                                // Enum members are turned into their integer values so the LINQ
                                // filters compare them with the numeric Lx_status column.
                                Int32 iEnviando = StatusContingencia.Enviando.GetHashCode();

                                lstAutorizacoesPendentes = null;

                                try
                                {
                                    do
                                    {

                                        // Paper NFC-e rows left in the sending status are moved
                                        // back to pending so the send loop below picks them up
                                        // again.
                                        var query = _autorizacoesPendentesBLL.QueryContingenciaOff(2) // NFC-e em Papel
                                                    .Where(f => f.Id_autorizacao > IdAutorizacao && f.Lx_status == iEnviando);

                                        // Under corruption the age filter is dropped, so every row
                                        // in the status is reset, however recent.
                                        if (!_BolCasoTenhaHaBaseCorrompida)
                                        {
                                            query = query.Where(f => f.dataLimite < dtLimite);
                                        }

                                        lstAutorizacoesPendentes = query
                                                    .OrderBy(f => f.Id_autorizacao)
                                                    .Take(iStatusPegarLinhas)
                                                    .ToList();


                                        if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                        {
                                            break;
                                        }

                                        _bDeuTimeoutMigracao = false;

                                        foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                        {
                                            IdAutorizacao = item.Id_autorizacao;
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Pendente", oObjeto = item, bGravaLog = false });

                                            // Each row is saved on its own, so rows already saved
                                            // keep their new status if a later row fails.
                                            item.Lx_status = StatusContingencia.Pendente.GetHashCode();
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        }
                                    }
                                    while (!_bDeuTimeoutMigracao);
                                }
                                catch
                                {
                                    // Normally the exception is rethrown. It then reaches the
                                    // outer catch, which logs it, saves a failed history record
                                    // and skips every later stage of this cycle. Under corruption
                                    // it is swallowed, and the next reset starts.
                                    if (!_BolCasoTenhaHaBaseCorrompida)
                                        throw;
                                }

                                if (_bDeuTimeoutMigracao)
                                {
                                    Thread.Sleep(65000); //65 segundos
                                    continue;
                                }

                                // Second reset: paper NFC-e rows stuck sending a cancellation go
                                // back to pending cancellation. The cursor is reset because
                                // IdAutorizacao is shared by all stages.
                                Int32 iEnviando_Cancelamento = StatusContingencia.Enviando_Cancelamento.GetHashCode();
                                try
                                {
                                    IdAutorizacao = 0;

                                    do
                                    {

                                        var query = _autorizacoesPendentesBLL.QueryContingenciaOff(2) // NFC-e em Papel
                                                    .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                                                f.Lx_status == iEnviando_Cancelamento);

                                        if (!_BolCasoTenhaHaBaseCorrompida)
                                        {
                                            query = query.Where(f => f.dataLimite < dtLimite);
                                        }

                                        lstAutorizacoesPendentes = query
                                                    .OrderBy(f => f.Id_autorizacao)
                                                    .Take(iStatusPegarLinhas)
                                                    .ToList();

                                        if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                        {
                                            break;
                                        }

                                        _bDeuTimeoutMigracao = false;

                                        foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                        {
                                            IdAutorizacao = item.Id_autorizacao;
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Pendente", oObjeto = item, bGravaLog = false });

                                            item.Lx_status = StatusContingencia.Pendente_Cancelamento.GetHashCode();
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        }
                                    }
                                    while (!_bDeuTimeoutMigracao);
                                }
                                catch
                                {
                                    if (!_BolCasoTenhaHaBaseCorrompida)
                                        throw;
                                }

                                if (_bDeuTimeoutMigracao)
                                {
                                    Thread.Sleep(65000); //65 segundos
                                    continue;
                                }

                                // Third reset, for paper NFC-e only: rows stuck sending a voiding
                                // (inutilização) go back to pending voiding. The CFe resets below
                                // have no voiding counterpart.
                                Int32 iEnviando_Inutilizacao = StatusContingencia.Enviando_Inutilizacao.GetHashCode();

                                try
                                {
                                    IdAutorizacao = 0;

                                    do
                                    {

                                        var query = _autorizacoesPendentesBLL.QueryContingenciaOff(2) // NFC-e em Papel
                                                    .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                                                f.Lx_status == iEnviando_Inutilizacao);

                                        if (!_BolCasoTenhaHaBaseCorrompida)
                                        {
                                            query = query.Where(f => f.dataLimite < dtLimite);
                                        }

                                        lstAutorizacoesPendentes = query
                                                    .OrderBy(f => f.Id_autorizacao)
                                                    .Take(iStatusPegarLinhas)
                                                    .ToList();

                                        if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                        {
                                            break;
                                        }

                                        _bDeuTimeoutMigracao = false;

                                        foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                        {
                                            IdAutorizacao = item.Id_autorizacao;
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Pendente", oObjeto = item, bGravaLog = false });

                                            item.Lx_status = StatusContingencia.Pendente_Inutilizacao.GetHashCode();
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        }
                                    }
                                    while (!_bDeuTimeoutMigracao);
                                }
                                catch
                                {
                                    if (!_BolCasoTenhaHaBaseCorrompida)
                                        throw;
                                }

                                if (_bDeuTimeoutMigracao)
                                {
                                    Thread.Sleep(65000); //65 segundos
                                    continue;
                                }

                                #region Tentando falha de conexão

                                try
                                {
                                    // Same reset for offline CFe (type 7): rows in the plain
                                    // sending status return to pending.
                                    IdAutorizacao = 0;

                                    do
                                    {

                                        var query = _autorizacoesPendentesBLL.QueryContingenciaOff(7) // CFe Off-line
                                                    .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                                                f.Lx_status == iEnviando);

                                        if (!_BolCasoTenhaHaBaseCorrompida)
                                        {
                                            query = query.Where(f => f.dataLimite < dtLimite);
                                        }

                                        lstAutorizacoesPendentes = query
                                                    .OrderBy(f => f.Id_autorizacao)
                                                    .Take(iStatusPegarLinhas)
                                                    .ToList();

                                        if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                        {
                                            break;
                                        }

                                        _bDeuTimeoutMigracao = false;

                                        foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                        {
                                            IdAutorizacao = item.Id_autorizacao;
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Pendente", oObjeto = item, bGravaLog = false });

                                            item.Lx_status = StatusContingencia.Pendente.GetHashCode();
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        }
                                    }
                                    while (!_bDeuTimeoutMigracao);
                                }
                                catch
                                {
                                    if (!_BolCasoTenhaHaBaseCorrompida)
                                        throw;
                                }

                                if (_bDeuTimeoutMigracao)
                                {
                                    Thread.Sleep(65000); //65 segundos
                                    continue;
                                }

                                try
                                {
                                    // Offline CFe rows stuck sending a cancellation return to
                                    // pending cancellation. This is the last reset before the send
                                    // loops.
                                    IdAutorizacao = 0;
                                    do
                                    {
                                        var query = _autorizacoesPendentesBLL.QueryContingenciaOff(7) // CFe Off-line
                                                    .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                                                f.Lx_status == iEnviando_Cancelamento);

                                        if (!_BolCasoTenhaHaBaseCorrompida)
                                        {
                                            query = query.Where(f => f.dataLimite < dtLimite);
                                        }

                                        lstAutorizacoesPendentes = query
                                                    .OrderBy(f => f.Id_autorizacao)
                                                    .Take(iStatusPegarLinhas)
                                                    .ToList();

                                        if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                        {
                                            break;
                                        }

                                        _bDeuTimeoutMigracao = false;

                                        foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                        {
                                            IdAutorizacao = item.Id_autorizacao;
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Pendente", oObjeto = item, bGravaLog = false });

                                            item.Lx_status = StatusContingencia.Pendente_Cancelamento.GetHashCode();
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        }
                                    }
                                    while (!_bDeuTimeoutMigracao);
                                }
                                catch
                                {
                                    if (!_BolCasoTenhaHaBaseCorrompida)
                                        throw;
                                }
                                #endregion
                            }

                            if (_bDeuTimeoutMigracao)
                            {
                                Thread.Sleep(65000); //65 segundos
                                continue;
                            }

                            #region Iniciando processamento das Autorizações Pendentes de NFC-e

                            // Counts items whose send call finished without throwing, whatever
                            // status came back. It feeds the qtdeNotas of the success history
                            // record.
                            Int32 vQtdeNotaCorrente = 0;

                            NFCeController _PCNFCe = new NFCeController();
                            _PCNFCe.sNomeArquivoLog = sArquivoLogEspecifico;

                            RetornoPadrao Retornando = null;

                            // Send loops take rows whose dataLimite passed more than a minute ago.
                            // A row postponed at 10:00 to 10:05 is excluded until about 10:06.
                            dtLimite = DateTime.Now.AddMinutes(-1);
                            Int32 iPendente = StatusContingencia.Pendente.GetHashCode();
                            Int32 iPendente_Cancelamento = StatusContingencia.Pendente_Cancelamento.GetHashCode();
                            Int32 iPendente_Inutilizacao = StatusContingencia.Pendente_Inutilizacao.GetHashCode();

                            // Emitter cache for consecutive rows. Rows come in id order and the
                            // emitter is reloaded only when Id_emit changes. The reset at the
                            // start of each batch forces a fresh load for the batch's first row.
                            Int32 _IdEmit = 0;
                            emit emissor = null;
                            DadosEmissor DEmissorX = null;

                            IdAutorizacao = 0;
                            do
                            {
                                // bGravaLog is true only while the current hour differs from the
                                // hour of the last fully completed cycle. This selection message
                                // is therefore recorded roughly once per hour rather than on every
                                // cycle.
                                sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Selecionando pendentes NFC-e", bGravaLog = _Hora_Ultima_Execucao != DateTime.Now.ToString("HH") });
                                // Picks paper NFC-e rows in any of the three pending statuses:
                                // authorization, cancellation and voiding.
                                var query = _autorizacoesPendentesBLL.QueryContingenciaOff(2) // NFC-e em Papel
                                            .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                                        (f.Lx_status == iPendente ||
                                                                         f.Lx_status == iPendente_Cancelamento ||
                                                                         f.Lx_status == iPendente_Inutilizacao));

                                if (!_BolCasoTenhaHaBaseCorrompida)
                                {
                                    query = query.Where(f => f.dataLimite < dtLimite);
                                }

                                lstAutorizacoesPendentes = query
                                            .OrderBy(f => f.Id_autorizacao)
                                            .Take(iStatusPegarLinhas)
                                            .ToList();

                                if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                {
                                    break;
                                }

                                _IdEmit = 0;
                                emissor = null;
                                DEmissorX = null;

                                _bDeuTimeoutMigracao = false;

                                foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                {
                                    IdAutorizacao = item.Id_autorizacao;

                                    // Rows created less than a minute ago are skipped. Because the
                                    // cursor has already moved past them, they wait for the next
                                    // cycle.
                                    if (item.data > DateTime.Now.AddMinutes(-1))
                                        continue;

                                    // Id_emit must have a value. A null throws
                                    // InvalidOperationException here, outside the per-item try, so
                                    // it ends the remaining stages for the cycle through the outer
                                    // catch.
                                    if (_IdEmit != item.Id_emit.Value)
                                    {
                                        _IdEmit = item.Id_emit.Value;
                                        emissor = new emitBLL().GetEmissores().Where(e => e.Id_emit == item.Id_emit).FirstOrDefault();

                                        DEmissorX = null;
                                        if (!emissor.IsNullOrEmpty())
                                        {
                                            // The emitter's settings are stored as JSON text and
                                            // read with Json.NET into DadosEmissor. When no
                                            // emitter matches, DEmissorX stays null.
                                            DEmissorX = (DadosEmissor)JsonConvert.DeserializeObject(emissor.dadosEmissor, typeof(DadosEmissor));
                                        }
                                    }

                                    // The URL already failed authentication in this cycle, so the
                                    // row is pushed five minutes ahead and skipped without another
                                    // attempt.
                                    if (!item.URL_Autorizacao.IsNullOrEmpty() && lstURLsComTimeout.Contains(item.URL_Autorizacao))
                                    {
                                        item.dataLimite = DateTime.Now.AddMinutes(5);
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        continue;
                                    }

                                    String sURLX = item.URL_Autorizacao;
                                    // First sighting of a URL in this cycle: authenticate once
                                    // with document type 2. On failure the row is postponed five
                                    // minutes and the URL joins the timeout list. On success the
                                    // URL is cached, so later rows reuse it. Rows with no URL skip
                                    // authentication and are sent directly.
                                    if (!item.URL_Autorizacao.IsNullOrEmpty() && !lstURLsAutenticadas.Contains(item.URL_Autorizacao))
                                    {
                                        // Logar nas APIs
                                        if (!Conseguiu_Autenticacao(sThread, 0, item.URL_Autorizacao, sArquivoLogEspecifico, 2))
                                        {
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Erro de Autenticação - Contingência NFC-e Pendente" });
                                            item.dataLimite = DateTime.Now.AddMinutes(5);
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                            lstURLsComTimeout.Add(item.URL_Autorizacao);
                                            continue;
                                        }
                                        lstURLsAutenticadas.Add(item.URL_Autorizacao);
                                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Iniciando Processamento NFC-e para a URL=" + item.URL_Autorizacao });
                                    }

                                    sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", oObjeto = item, bGravaLog = false });
                                    try
                                    {
                                        // A new controller is created for each item, carrying the
                                        // hourly log file name.
                                        _PCNFCe = new NFCeController();
                                        _PCNFCe.sNomeArquivoLog = sArquivoLogEspecifico;

                                        try
                                        {
                                            // Under corruption a throwing send is swallowed.
                                            // Retornando is declared outside the loop, so in that
                                            // case the check below sees the previous item's
                                            // result.
                                            Retornando = _PCNFCe.AutorizaContingencia((Int32)item.Id_autorizacao, sThread);
                                        }
                                        catch
                                        {
                                            if (!_BolCasoTenhaHaBaseCorrompida)
                                                throw;
                                        }

                                        // A missing result, empty cStat or MC005 clears the row's
                                        // URL. The row is reloaded by id through a separate BLL
                                        // instance, and only the URL change is saved on that copy.
                                        // Rows that had no URL are left as they are.
                                        if (Retornando == null || Retornando.cStat.IsNullOrEmpty() || Retornando.cStat == "MC005")
                                        {
                                            if (!String.IsNullOrEmpty(sURLX)) // Limpa para processar em outra URL
                                            {
                                                autorizacoesPendentesBLL objeto = new autorizacoesPendentesBLL();
                                                autorizacoesPendentes autorizacoesEdit = objeto.GetAutorizacoesById((Int64)item.Id_autorizacao);
                                                autorizacoesEdit.URL_Autorizacao = null;
                                                objeto.AtualizarAutorizacao(autorizacoesEdit);
                                                objeto.Dispose();
                                            }
                                        }

                                        vQtdeNotaCorrente++;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Per-item failure: the shared history record is marked
                                        // failed with one note and the note's number and series,
                                        // then saved with save errors ignored. The error is logged
                                        // and the row is postponed five minutes, while the loop
                                        // goes on with the next item.
                                        _comunicacoesHist.dataRetorno = DateTime.Now;
                                        _comunicacoesHist.sucesso = 0;
                                        _comunicacoesHist.qtdeNotas = 1;
                                        _comunicacoesHist.erro = "Nota " + item.numeroNota + " Série " + item.serie + " não pode ser processada. " + ex.Message;
                                        try
                                        {
                                            _comunicacoesHistBLL.Salvar(_comunicacoesHist);
                                        }
                                        catch { }

                                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });

                                        item.dataLimite = DateTime.Now.AddMinutes(5);
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                    }


                                }
                            }
                            while (!_bDeuTimeoutMigracao);

                            if (_bDeuTimeoutMigracao)
                            {
                                Thread.Sleep(65000); //65 segundos
                                continue;
                            }

                            // Success summary for the NFC-e stage. It is saved only when at least
                            // one item went through; for example, a cycle that only postponed rows
                            // saves nothing.
                            _comunicacoesHist.dataRetorno = DateTime.Now;
                            _comunicacoesHist.sucesso = 1;
                            _comunicacoesHist.qtdeNotas = vQtdeNotaCorrente;
                            try
                            {
                                if (vQtdeNotaCorrente > 0)
                                {
                                    _comunicacoesHistBLL.Salvar(_comunicacoesHist);
                                }
                            }
                            catch { }
                            vQtdeNotaCorrente = 0;

                            // A fresh record for CFe SAT. The counter was just zeroed, and this
                            // record also collects the SAP stage's transfers, so its final
                            // qtdeNotas is CFe sends plus finished SAP transfers.
                            _comunicacoesHist = new comunicacoesHist() { tipoComunicacao = "Contingência CFe SAT", data = DateTime.Now };
                            IdAutorizacao = 0;
                            do
                            {
                                // Offline CFe rows pending authorization or cancellation; CFe has
                                // no voiding status in this loop.
                                sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Selecionando pendentes CFe", bGravaLog = _Hora_Ultima_Execucao != DateTime.Now.ToString("HH") });
                                var query = _autorizacoesPendentesBLL.QueryContingenciaOff(7) // CFe Off-line
                                            .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                                        (f.Lx_status == iPendente ||
                                                                         f.Lx_status == iPendente_Cancelamento));

                                if (!_BolCasoTenhaHaBaseCorrompida)
                                {
                                    query = query.Where(f => f.dataLimite < dtLimite);
                                }

                                lstAutorizacoesPendentes = query
                                            .OrderBy(f => f.Id_autorizacao)
                                            .Take(iStatusPegarLinhas)
                                            .ToList();
                                if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                {
                                    break;
                                }
                                _bDeuTimeoutMigracao = false;

                                foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                {
                                    IdAutorizacao = item.Id_autorizacao;
                                    if (item.data > DateTime.Now.AddMinutes(-1))
                                        continue;

                                    // For CFe, a URL that failed earlier in the cycle postpones
                                    // the row twenty minutes. A fresh authentication failure below
                                    // postpones it only five minutes.
                                    if (!item.URL_Autorizacao.IsNullOrEmpty() && lstURLsComTimeout.Contains(item.URL_Autorizacao))
                                    {
                                        item.dataLimite = DateTime.Now.AddMinutes(20);
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        continue;
                                    }

                                    String sURLX = item.URL_Autorizacao;
                                    if (!item.URL_Autorizacao.IsNullOrEmpty() && !lstURLsAutenticadas.Contains(item.URL_Autorizacao))
                                    {
                                        // Logar nas APIs
                                        if (!Conseguiu_Autenticacao(sThread, 0, item.URL_Autorizacao, sArquivoLogEspecifico, 7))
                                        {
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Erro de Autenticação - Contingência CFe SAT Pendente" });
                                            lstURLsComTimeout.Add(item.URL_Autorizacao);
                                            item.dataLimite = DateTime.Now.AddMinutes(5);
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                            continue;
                                        }
                                        lstURLsAutenticadas.Add(item.URL_Autorizacao);
                                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Iniciando Processamento CFe SAT para a URL=" + item.URL_Autorizacao });
                                    }

                                    // A CFe cancellation must not go out while the sale it cancels
                                    // is still waiting to be sent. The key is read from the chCanc
                                    // attribute of infCFe, with its "CFe" prefix removed.
                                    if (!_BolCasoTenhaHaBaseCorrompida && item.Lx_status == iPendente_Cancelamento)
                                    {
                                        String sChave = ut.GetConteudoAtributo(ut.GetConteudoTag(item.xml, "infCFe"), "chCanc").Replace("CFe", "");
                                        if (sChave.IsNullOrEmpty())
                                        {
                                            if (item.xml.Contains("<CFeCanc>"))
                                            {
                                                // Fallback when the attribute read comes back empty.
                                                // The offset of 11 skips the seven characters of
                                                // chCanc=, the opening quote and the three-letter
                                                // CFe prefix; the next 44 characters are taken as
                                                // the key.
                                                Int32 iPosChave = item.xml.IndexOf("chCanc=");
                                                if (iPosChave != -1)
                                                    sChave = item.xml.Substring(iPosChave + 11, 44);
                                            }
                                        }
                                        if (!sChave.IsNullOrEmpty())
                                        {
                                            // Parsing and reprinting drops leading zeros, so
                                            // "000123" becomes "123" and can match numeroNota. A
                                            // non-numeric value throws here, outside the per-item
                                            // try, and ends the cycle through the outer catch.
                                            String nnf = Int32.Parse(_UtilCommon.GetnfNumeroSATByChave(sChave)).ToString();
                                            Int32 iEnviando = StatusContingencia.Enviando.GetHashCode();
                                            // If a row with the same emitter, product, series and
                                            // number is still pending or sending, the cancellation
                                            // waits five more minutes.
                                            if (!_autorizacoesPendentesBLL.GetQuery().Where(f => f.Id_emit == item.Id_emit &&
                                                                                                f.Id_produto == item.Id_produto &&
                                                                                                f.serie == item.serie &&
                                                                                                f.numeroNota == nnf &&
                                                                                               (f.Lx_status == iPendente ||
                                                                                                f.Lx_status == iEnviando)).FirstOrDefault().IsNullOrEmpty())
                                            {
                                                sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Autorização pendente de Envio. Nota=" + nnf });
                                                item.dataLimite = DateTime.Now.AddMinutes(5);
                                                _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                                continue;
                                            }
                                        }
                                    }

                                    sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", oObjeto = item, bGravaLog = false });
                                    try
                                    {
                                        _PCNFCe = new NFCeController();
                                        _PCNFCe.sNomeArquivoLog = sArquivoLogEspecifico;

                                        try
                                        {
                                            // Same send-and-clear-URL handling as the NFC-e loop,
                                            // using the SAT variant of the controller call.
                                            Retornando = _PCNFCe.AutorizaContingenciaSAT((Int32)item.Id_autorizacao, sThread);
                                        }
                                        catch
                                        {
                                            if (!_BolCasoTenhaHaBaseCorrompida)
                                                throw;
                                        }

                                        if (Retornando == null || Retornando.cStat.IsNullOrEmpty() || Retornando.cStat == "MC005")
                                        {
                                            if (!String.IsNullOrEmpty(sURLX)) // Limpa para processar em outra URL
                                            {
                                                autorizacoesPendentesBLL objeto = new autorizacoesPendentesBLL();
                                                autorizacoesPendentes autorizacoesEdit = objeto.GetAutorizacoesById((Int64)item.Id_autorizacao);
                                                autorizacoesEdit.URL_Autorizacao = null;
                                                objeto.AtualizarAutorizacao(autorizacoesEdit);
                                                objeto.Dispose();
                                            }
                                        }

                                        vQtdeNotaCorrente++;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Same per-item failure handling as the NFC-e loop: a
                                        // failed history entry, a log entry and a five-minute
                                        // postponement.
                                        _comunicacoesHist.dataRetorno = DateTime.Now;
                                        _comunicacoesHist.sucesso = 0;
                                        _comunicacoesHist.qtdeNotas = 1;
                                        _comunicacoesHist.erro = "Nota " + item.numeroNota + " Série " + item.serie + " não pode ser processada. " + ex.Message;
                                        try
                                        {
                                            _comunicacoesHistBLL.Salvar(_comunicacoesHist);
                                        }
                                        catch { }

                                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });

                                        item.dataLimite = DateTime.Now.AddMinutes(5);
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                    }

                                    // One-second pause after each item that reaches this point, so
                                    // a full batch of 100 sent items takes at least 100 seconds.
                                    // Items skipped by continue do not pause.
                                    Thread.Sleep(1000);
                                }
                            }
                            while (!_bDeuTimeoutMigracao);

                            if (_bDeuTimeoutMigracao)
                            {
                                Thread.Sleep(65000); //65 segundos
                                continue;
                            }

                            // The SAP stage compares DataProximaConsulta with the current time, so
                            // any row whose next-check time has passed qualifies.
                            dtLimite = DateTime.Now;
                            #endregion

                            // Only sent paper NFC-e rows still flagged to send to SAP are
                            // reconciled: authorizations, cancellations and voidings.
                            Int32 iStatusSincronizacaoSAP = StatusSincronizacaoSAP.Enviar.GetHashCode();

                            Int32 iEnviado = StatusContingencia.Enviado.GetHashCode();
                            Int32 iEnviado_Cancelamento = StatusContingencia.Enviado_Cancelamento.GetHashCode();
                            Int32 iEnviado_Inutilizacao = StatusContingencia.Enviado_Inutilizacao.GetHashCode();

                            #region Iniciando processamento das Autorizações Pendentes de NFC-e - Integrar SAP
                            TransferDataToRepositoryResolve objTransferSap = new TransferDataToRepositoryResolve();

                            IdAutorizacao = 0;
                            do
                            {
                                sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Selecionando pendentes NFC-e - Integrar SAP", bGravaLog = _Hora_Ultima_Execucao != DateTime.Now.ToString("HH") });
                                var query = _autorizacoesPendentesBLL.QueryContingenciaOff(2) // NFC-e em Papel
                                            .Where(f => f.Id_autorizacao > IdAutorizacao &&
                                                        f.StatusSincronizacaoSAP == iStatusSincronizacaoSAP && // Status de reenviar a autorização para o SAP
                                                        (f.Lx_status == iEnviado ||
                                                         f.Lx_status == iEnviado_Cancelamento ||
                                                         f.Lx_status == iEnviado_Inutilizacao));

                                if (!_BolCasoTenhaHaBaseCorrompida)
                                {
                                    query = query.Where(f => f.DataProximaConsulta < dtLimite);
                                }

                                lstAutorizacoesPendentes = query
                                            .OrderBy(f => f.Id_autorizacao)
                                            .Take(iStatusPegarLinhas)
                                            .ToList();

                                if (lstAutorizacoesPendentes.IsNullOrEmpty() || lstAutorizacoesPendentes.Count() == 0)
                                {
                                    break;
                                }
                                // True when the emitter exists, its settings deserialize and they
                                // carry an SAP API address. It is recomputed whenever Id_emit
                                // changes.
                                Boolean bEmitPatricipaIntegracaoSAP = false;
                                _IdEmit = 0;

                                _bDeuTimeoutMigracao = false;

                                foreach (autorizacoesPendentes item in lstAutorizacoesPendentes)
                                {
                                    IdAutorizacao = item.Id_autorizacao;
                                    if (_IdEmit != item.Id_emit.Value)
                                    {
                                        _IdEmit = item.Id_emit.Value;
                                        emissor = new emitBLL().GetEmissores().Where(e => e.Id_emit == item.Id_emit).FirstOrDefault();

                                        bEmitPatricipaIntegracaoSAP = false;
                                        if (!emissor.IsNullOrEmpty())
                                        {
                                            DEmissorX = (DadosEmissor)JsonConvert.DeserializeObject(emissor.dadosEmissor, typeof(DadosEmissor));
                                            bEmitPatricipaIntegracaoSAP = !DEmissorX.IsNullOrEmpty() && !DEmissorX.Endereco_API_SAP.IsNullOrEmpty();
                                        }

                                        if (bEmitPatricipaIntegracaoSAP)
                                        {
                                            // A zero recheck interval defaults to 15 minutes. The
                                            // settings object is cached per emitter, so the
                                            // default covers every row of that emitter in the
                                            // batch.
                                            if (DEmissorX.Tempo_Nova_Consulta == 0)
                                            {
                                                DEmissorX.Tempo_Nova_Consulta = 15;
                                            }
                                        }
                                    }

                                    // Emitter not taking part in SAP. Rows from before today are
                                    // closed as not needing processing. Rows from today are
                                    // checked again in twenty minutes.
                                    if (!bEmitPatricipaIntegracaoSAP)
                                    {
                                        if (item.data < DateTime.Today)
                                        {
                                            item.DataProximaConsulta = DateTime.Now;
                                            item.StatusSincronizacaoSAP = StatusSincronizacaoSAP.NaoPrecisaoProcessar.GetHashCode();
                                        }
                                        else
                                        {
                                            item.DataProximaConsulta = DateTime.Now.AddMinutes(20);
                                        }
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        continue;
                                    }

                                    // SAP reconciliation reuses the URL caches from the send
                                    // loops, postponing for twenty minutes instead of five.
                                    if (!item.URL_Autorizacao.IsNullOrEmpty() && lstURLsComTimeout.Contains(item.URL_Autorizacao))
                                    {
                                        item.DataProximaConsulta = DateTime.Now.AddMinutes(20);
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                        continue;
                                    }

                                    if (!item.URL_Autorizacao.IsNullOrEmpty() && !lstURLsAutenticadas.Contains(item.URL_Autorizacao))
                                    {
                                        // Logar nas APIs
                                        if (!Conseguiu_Autenticacao(sThread, 0, item.URL_Autorizacao, sArquivoLogEspecifico, 2))
                                        {
                                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Erro de Autenticação - Integração SAP Pendente" });
                                            lstURLsComTimeout.Add(item.URL_Autorizacao);
                                            item.DataProximaConsulta = DateTime.Now.AddMinutes(20);
                                            _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                            continue;
                                        }
                                        lstURLsAutenticadas.Add(item.URL_Autorizacao);
                                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Iniciando Processamento Integração SAP Pendente para a URL=" + item.URL_Autorizacao });
                                    }

                                    sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", oObjeto = item, bGravaLog = false });
                                    try
                                    {
                                        // Number and series are parsed from text. A non-numeric
                                        // value throws into the per-item catch, which postpones
                                        // the row sixty minutes.
                                        NFCe _NFCe = new NFCe();
                                        _NFCe.sNomeArquivoLog = sArquivoLogEspecifico;

                                        // Fazer a consulta dos DadosConsulta 
                                        DadosConsulta dadosConsulta = new DadosConsulta();
                                        dadosConsulta.CNPJ = emissor.CNPJ;
                                        dadosConsulta.nNF = Int64.Parse(item.numeroNota);
                                        dadosConsulta.serie = Int32.Parse(item.serie);
                                        dadosConsulta.LxOrigem = dmvLxOrigem.MIDE_CLIENT.Value;
                                        dadosConsulta.DevolveXml = true;

                                        RetornoPadrao DadosRetorno = _NFCe.ConsultaSAP(dadosConsulta, item.URL_Autorizacao);

                                        Boolean doAction = false;
                                        Boolean doActionCancelamento = false;
                                        Boolean xmlDistribuicao = true;
                                        String xmlDF = "";

                                        String xmlDFInutilizacao = "";

                                        // Codes are wrapped in # so a lookup matches whole codes
                                        // only. "M0014" is found as "#M0014#", while "M001" is
                                        // not, because "#M001#" does not occur.
                                        String sCodigosIntegracaoProcessados = "#MC015#M0014#M0019#M0022#M0032#M0034#M0045#";

                                        IntegracaoSAPBLL objetoIntegracaoSAP = new IntegracaoSAPBLL();
                                        IntegracaoSAP itemIntegracaoSAP = null;

                                        // Default next check is the emitter interval plus one
                                        // minute, for example 15 + 1 = 16 minutes from now. The
                                        // branches below may replace it.
                                        item.DataProximaConsulta = DateTime.Now.AddMinutes(DEmissorX.Tempo_Nova_Consulta + 1);
                                        // Decisions are made only on a present response whose code
                                        // is not in the class-level rejection list, checked with
                                        // the same #-delimited match. Otherwise both action flags
                                        // stay false and only the escalation below can act.
                                        if (!DadosRetorno.IsNullOrEmpty() && !sCodigos_Rejeicao_Integracao_SAP.Contains("#" + DadosRetorno.cStat + "#"))
                                        {
                                            // Local SAP integration record for the same CNPJ,
                                            // product, number and series. The sent-authorization
                                            // branch compares its stored status with the one just
                                            // returned.
                                            itemIntegracaoSAP = objetoIntegracaoSAP.GetIntegracaoSAP()
                                            .Where(f => f.CNPJ == emissor.CNPJ &&
                                            f.Id_produto == item.Id_produto &&
                                            f.NumeroNota == dadosConsulta.nNF &&
                                            f.Serie == dadosConsulta.serie
                                            ).FirstOrDefault();

                                            if (item.Lx_status == iEnviado)
                                            {
                                                // When both codes are in the processed set,
                                                // xmlDistribuicao is cleared, which stops the
                                                // 24-hour escalation below from transferring again.
                                                if (!itemIntegracaoSAP.IsNullOrEmpty() && sCodigosIntegracaoProcessados.Contains("#" + DadosRetorno.cStat + "#") && sCodigosIntegracaoProcessados.Contains("#" + itemIntegracaoSAP.Cod_Status_Sefaz + "#"))
                                                {
                                                    // Temos a autorizacao autorizada no SQx
                                                    xmlDistribuicao = false;
                                                }
                                                else
                                                {
                                                    doAction = true;
                                                    // DefineXML may fill both the main XML and a second
                                                    // cancellation XML. When it returns false, the
                                                    // distribution XML is built from the response
                                                    // instead.
                                                    if (!_UtilCommon.DefineXML(DadosRetorno, ref xmlDF, ref xmlDFInutilizacao))
                                                    {
                                                        xmlDF = _UtilCommon.Transforma_XML_Distribuicao(null, DadosRetorno);
                                                    }
                                                }
                                            }
                                            else if (item.Lx_status == iEnviado_Cancelamento)
                                            {
                                                // A sent cancellation is transferred only when the
                                                // response code is in the cancellation or voiding
                                                // lists. Any other code marks it for the occurrence
                                                // path.
                                                if (_UtilCommon.LstCodigosIntegracaoSAPCancelamento.Contains(DadosRetorno.cStat) ||
                                                    _UtilCommon.LstCodigosIntegracaoSAPInutilizacao.Contains(DadosRetorno.cStat))
                                                {
                                                    doAction = true;
                                                    _UtilCommon.DefineXML(DadosRetorno, ref xmlDF, ref xmlDFInutilizacao);
                                                }
                                                else
                                                {
                                                    doActionCancelamento = true;
                                                }
                                            }
                                            else if (_UtilCommon.LstCodigosIntegracaoSAPInutilizacao.Contains(DadosRetorno.cStat))
                                            {
                                                doAction = true;
                                                xmlDF = DadosRetorno.XmlCompactado;
                                            }
                                            else
                                            {
                                                doActionCancelamento = true;
                                            }
                                        }

                                        // Escalation for rows with nothing to transfer and no
                                        // occurrence filed yet. After twelve hours the row is
                                        // rechecked hourly and an occurrence is reported to MID,
                                        // with request and response serialized without nulls. A
                                        // 13-hour-old authorization is reported again every hour
                                        // until it passes 24 hours.
                                        if (!doAction && !item.StatusOcorrenciaClient)
                                        {
                                            if (item.data < DateTime.Now.AddHours(-12))
                                            {
                                                // Está mais de 12h para conciliar com o SQx
                                                item.DataProximaConsulta = DateTime.Now.AddMinutes(60);

                                                var ItemOcorrencia = new Ocorrencias();
                                                ItemOcorrencia.TipoOcorrencia = Convert.ToInt32(dmvOcorrenciasClient.CONTINGENCIA_SAP.Value);
                                                ItemOcorrencia.JsonEnvio = JsonConvert.SerializeObject(dadosConsulta, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                                                ItemOcorrencia.JsonRetorno = DadosRetorno.IsNullOrEmpty() ? null : JsonConvert.SerializeObject(DadosRetorno, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                                                var sOcorrenciaRetorno = new MID().OcorrenciasMIDeClient(ItemOcorrencia, item.URL_Autorizacao);
                                                if (!sOcorrenciaRetorno.IsNullOrEmpty())
                                                {
                                                    if (sOcorrenciaRetorno.cStat == "M0072") // Gravado com sucesso
                                                    {
                                                        //Não sera possilvel sincronizar a informação com sucesso, por enquanto
                                                        if (doActionCancelamento)
                                                        {
                                                            // On a stored occurrence, a cancellation or voiding
                                                            // row is closed: the occurrence is flagged and the
                                                            // row no longer needs SAP processing.
                                                            item.DataProximaConsulta = DateTime.Now;
                                                            item.StatusOcorrenciaClient = true;
                                                            item.StatusSincronizacaoSAP = StatusSincronizacaoSAP.NaoPrecisaoProcessar.GetHashCode();
                                                        }
                                                        else
                                                        {
                                                            // After 24 hours the occurrence is flagged. With a
                                                            // response, the row closes now and still transfers
                                                            // its XML when xmlDistribuicao allows. Without one,
                                                            // it stays flagged to send and is rechecked in sixty
                                                            // minutes.
                                                            if (item.data < DateTime.Now.AddHours(-24))
                                                            {
                                                                item.DataProximaConsulta =
                                                                            !DadosRetorno.IsNullOrEmpty()
                                                                                ? DateTime.Now
                                                                                : DateTime.Now.AddMinutes(60);
                                                                item.StatusOcorrenciaClient = true;
                                                                item.StatusSincronizacaoSAP = DadosRetorno.IsNullOrEmpty()
                                                                                                    ? StatusSincronizacaoSAP.Enviar.GetHashCode()
                                                                                                    : StatusSincronizacaoSAP.NaoPrecisaoProcessar.GetHashCode();

                                                                if (xmlDistribuicao)
                                                                {
                                                                    doAction = true;

                                                                    if (!_UtilCommon.DefineXML(DadosRetorno, ref xmlDF, ref xmlDFInutilizacao))
                                                                    {
                                                                        xmlDF = _UtilCommon.Transforma_XML_Distribuicao(null, DadosRetorno);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (doAction)
                                        {
                                            // One DataNota carries the thread tag, log file,
                                            // integration type, the emitter's SAP address and the
                                            // SEFAZ code for both possible transfers.
                                            DataNota dataNfeObjectNewVersioning = new DataNota();
                                            dataNfeObjectNewVersioning.bGravarNovoRegistro = true;
                                            dataNfeObjectNewVersioning.sThread = sThread;
                                            dataNfeObjectNewVersioning.sNomeArquivoLog = sArquivoLogEspecifico;
                                            dataNfeObjectNewVersioning.TipoIntegracao = _dtoConfiguracoes.TipoIntegracao;
                                            dataNfeObjectNewVersioning.Endereco_API_SAP = DEmissorX.Endereco_API_SAP;
                                            dataNfeObjectNewVersioning.IdProduto = Produto.SQX.GetHashCode();
                                            dataNfeObjectNewVersioning.Cod_Status_Sefaz = DadosRetorno.cStat;

                                            String retornoProcessado = "";

                                            if (!xmlDF.IsNullOrEmpty())
                                            {
                                                dataNfeObjectNewVersioning.Xml = xmlDF;
                                                // The main XML is sent as a voiding when the code is
                                                // in the voiding list, otherwise as an
                                                // authorization.
                                                if (_UtilCommon.LstCodigosIntegracaoSAPInutilizacao.Contains(DadosRetorno.cStat))
                                                {
                                                    dataNfeObjectNewVersioning.Tipo_Processamento = Tipo_Processamento.Inutilizacao.GetHashCode();
                                                }
                                                else
                                                {
                                                    dataNfeObjectNewVersioning.Tipo_Processamento = Tipo_Processamento.Autorizacao.GetHashCode();
                                                }

                                                retornoProcessado = objTransferSap.TryTransferXmlToSAPRepository(dataNfeObjectNewVersioning);
                                                // The transfer reports completion through
                                                // bProcessoFinalizado. Success marks the row
                                                // synchronized and counts it. Failure keeps it
                                                // flagged to send and clears the second XML so no
                                                // cancellation transfer follows. The returned text
                                                // goes to item.retorno.
                                                if (dataNfeObjectNewVersioning.bProcessoFinalizado)
                                                {
                                                    item.DataProximaConsulta = DateTime.Now;
                                                    item.StatusSincronizacaoSAP = StatusSincronizacaoSAP.Sincronizado.GetHashCode();
                                                    vQtdeNotaCorrente++;
                                                }
                                                else
                                                {
                                                    xmlDFInutilizacao = null;
                                                    item.StatusSincronizacaoSAP = StatusSincronizacaoSAP.Enviar.GetHashCode();
                                                }
                                                item.retorno = retornoProcessado;
                                            }

                                            if (!xmlDFInutilizacao.IsNullOrEmpty())
                                            {
                                                // The second XML from DefineXML goes out as a
                                                // cancellation on the same DataNota object, and its
                                                // outcome overwrites the status and retorno set by
                                                // the first transfer.
                                                dataNfeObjectNewVersioning.Xml = xmlDFInutilizacao;
                                                dataNfeObjectNewVersioning.Tipo_Processamento = Tipo_Processamento.Cancelamento.GetHashCode();

                                                retornoProcessado = objTransferSap.TryTransferXmlToSAPRepository(dataNfeObjectNewVersioning);
                                                if (dataNfeObjectNewVersioning.bProcessoFinalizado)
                                                {
                                                    item.DataProximaConsulta = DateTime.Now;
                                                    item.StatusSincronizacaoSAP = StatusSincronizacaoSAP.Sincronizado.GetHashCode();
                                                    vQtdeNotaCorrente++;
                                                }
                                                else
                                                {
                                                    item.StatusSincronizacaoSAP = StatusSincronizacaoSAP.Enviar.GetHashCode();
                                                }
                                                item.retorno = retornoProcessado;
                                            }
                                        }

                                        // All decisions for the item are saved in one update,
                                        // including the default next-check time when nothing else
                                        // changed.
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Failure during reconciliation: the shared record is
                                        // marked failed and saved, the error is logged, and the
                                        // row waits sixty minutes.
                                        _comunicacoesHist.dataRetorno = DateTime.Now;
                                        _comunicacoesHist.sucesso = 0;
                                        _comunicacoesHist.qtdeNotas = 1;
                                        _comunicacoesHist.erro = "Nota " + item.numeroNota + " Série " + item.serie + " não pode ser processada. " + ex.Message;
                                        try
                                        {
                                            _comunicacoesHistBLL.Salvar(_comunicacoesHist);
                                        }
                                        catch { }

                                        sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });

                                        item.DataProximaConsulta = DateTime.Now.AddMinutes(60);
                                        _autorizacoesPendentesBLL.AtualizarAutorizacao(item);
                                    }

                                    // Same one-second pacing as the CFe loop; rows skipped by
                                    // continue do not pause.
                                    Thread.Sleep(1000);
                                }
                            }
                            while (!_bDeuTimeoutMigracao);

                            if (_bDeuTimeoutMigracao)
                            {
                                Thread.Sleep(65000); //65 segundos
                                continue;
                            }

                            // Final summary on the CFe SAT record, saved only when CFe sends or
                            // SAP transfers were counted.
                            _comunicacoesHist.dataRetorno = DateTime.Now;
                            _comunicacoesHist.sucesso = 1;
                            _comunicacoesHist.qtdeNotas = vQtdeNotaCorrente;
                            try
                            {
                                if (vQtdeNotaCorrente > 0)
                                {
                                    _comunicacoesHistBLL.Salvar(_comunicacoesHist);
                                }
                            }
                            catch { }
                            #endregion

                            // Updated only when every stage finished without an escaping
                            // exception. That end of hourly logging is what the selection messages
                            // compare against.
                            _Hora_Ultima_Execucao = DateTime.Now.ToString("HH");
                        }
                        catch (Exception ex)
                        {
                            // An exception escaping any contingency stage lands here. It is saved
                            // as a failed history entry without a note count, and it is logged.
                            _comunicacoesHist.dataRetorno = DateTime.Now;
                            _comunicacoesHist.sucesso = 0;
                            _comunicacoesHist.erro = ex.Message;
                            try
                            {
                                _comunicacoesHistBLL.Salvar(_comunicacoesHist);
                            }
                            catch { }

                            sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaContingencia", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                        }
                        finally
                        {
                            // Runs even after an exception or an early continue, so the gate at
                            // the top of the loop always sees the end of the latest contingency
                            // attempt.
                            dtUltimoProcessamentoCont = DateTime.Now;
                        }
                        #endregion

                        // The shared BLL is disposed, and the cycle sleeps for the configured
                        // number of seconds before the gate is checked again.
                        _autorizacoesPendentesBLL.Dispose();
                        Thread.Sleep(_Ciclo_Servicos * 1000);
                    }
                }
            }
        }
    }
}
