/*
 * Keeps a local SQLite database in step with a remote database service, one cycle per DoWork call.
 * A cycle resumes any leftover partial download, then either reuses a pending request or asks the
 * service for a full database or for the changes since the stored batch. It then polls the request
 * status, downloads the result over HTTP with byte-range resume and runs an external extractor on
 * it. Next it runs Base64-wrapped scripts, applies line-by-line SQL files to a temporary copy,
 * copies each touched table back into the live file, rebuilds monthly stock headers and reports
 * the batch. The destination path, request id and current batch are instance fields shared by
 * DoWork, DownloadFile and StartDownload, so they must be set before a download starts.
 */
using lx = Beltaro.OmniPOS;
using log = Beltaro.OmniPOS.Logging;
using sc = Beltaro.OmniPOS.ServiceClient;
using base_bs = Beltaro.OmniPOS.Base.Business;
using rm = Beltaro.OmniPOS.Request.Business;
using sm = Beltaro.OmniPOS.Sale.Business;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using SQLite;

namespace Beltaro.OmniPOS.Services.Database
{
    /// <summary>
    /// Uses members it does not declare, such as Timeout, WriteMonitor, OnLog, OnException,
    /// SaveServiceError and TotalLines. DoWork returns true on every normal path and reports
    /// failures either by throwing or by logging and returning early.
    /// </summary>
    public class DatabaseManagement : Beltaro.OmniPOS.Services.Base.OmniServiceBase
    {
        public class IntegrityCheckModel : lx.BindableBase
        {
            private string _Description;

            #region -            Properties

            [SQLite.Column("integrity_check")]
            public string Description
            {
                get { return this._Description; }
                set
                {
                    SetProperty(
                        ref _Description
                        , value);
                }
            }

            #endregion
        }

        /// <summary>
        /// Extends the monthly stock row with LOTE and COUNT so the grouped query in
        /// GeraCabecalhoLjvBlocoxEstoqueMensal can map its COUNT alias. That query selects no LOTE
        /// column, so Lote keeps its default of 0 on the rows it returns.
        /// </summary>
        public class LjvBlocoxEstoqueMensalAux : lx.LjvBlocoxEstoqueMensal
        {
            private int _Lote;
            private int _Count;

            #region -            Properties

            [Column("LOTE")]
            public int Lote
            {
                get { return this._Lote; }
                set
                {
                    SetProperty(
                        ref _Lote
                        , value);
                }
            }

            [Column("COUNT")]
            public int Count
            {
                get { return this._Count; }
                set
                {
                    SetProperty(
                        ref _Count
                        , value);
                }
            }

            #endregion
        }

        /// <summary>
        /// Full path of the .json file being fetched. DoWork sets it, DownloadFile appends ".part"
        /// to it to get the download target, and StartDownload renames the finished part to it and
        /// deletes it after extraction.
        /// </summary>
        string destinationPath = string.Empty;

        /// <summary>
        /// Result of a download resumed from a leftover .part file at the start of DoWork. It is
        /// reused when the status query later reports a negative status, instead of downloading
        /// again.
        /// </summary>
        private sc.Database.DownloadFileResult _pastFileResult;
        /// <summary>
        /// Batch number of the local database, read from LJV_DATABASE by UpdateDatabaseInfo. The
        /// value -1 means that read failed; 0 is the value used before any read.
        /// </summary>
        private int _CurrentVersion;
        /// <summary>
        /// Last update time from LJV_DATABASE, or one day back when none is stored. It is sent with
        /// the batch when asking for changes.
        /// </summary>
        private DateTime _CurrentDateTime;
        /// <summary>
        /// Scratch holder for a table's CREATE statement, read from sqlite_master by VerifyTables
        /// and ExecuteTable.
        /// </summary>
        private string query;

        /// <summary>
        /// Request id passed as the third argument to the extractor that StartDownload starts.
        /// </summary>
        private Guid _RequestId;
        private Guid UltimoIdRequisicao;

        bool Processado;
        bool _ExistsDatabase;
        /// <summary>
        /// Copies the configured database timeout into Timeout. The error messages in DoWork format
        /// Timeout as seconds when announcing the next cycle.
        /// </summary>
        public override void ServiceStarted()
        {
            this.Timeout = OmniConfiguration.DatabaseTimeout;
        }

        /// <summary>
        /// Runs one sync cycle in a fixed order: resume partial downloads, choose or create a
        /// request, poll its status, download and extract, run scripts, apply SQL files to a temp
        /// copy, copy tables back, rebuild headers and record the batch. Every early exit returns
        /// true, while failures in the request and download stages throw instead.
        /// </summary>
        public override bool DoWork()
        {
            this.InicializeMonitorThead();
            string filesInfos;
            // Without a store id and a terminal id there is nothing to ask the service for, so the
            // cycle ends before touching any file.
            if (OmniConfiguration.StoreId == 0 || OmniConfiguration.TerminalId == 0) return true;

            string uxApp;
            string[] checkDatabase;

            this._CurrentVersion = 0;
            // Defaults for when there is no local database: batch 0 and a date one day back.
            // UpdateDatabaseInfo overwrites both whenever the file exists and can be read.
            this._CurrentDateTime = DateTime.Now.AddDays(-1);

            // Chooses between the full-database path and the incremental path below. It is read
            // again after a successful download, before the apply stage decides whether to run.
            this._ExistsDatabase = File.Exists(OmniConfiguration.DatabaseFile);

            uxApp = OmniConfiguration.UxSecondBus;
            if (!Directory.Exists(OmniConfiguration.DatabaseLocation)) Directory.CreateDirectory(OmniConfiguration.DatabaseLocation);

            // Files ending in .part are downloads cut off in an earlier cycle. Each one is resumed
            // before any new request is made.
            checkDatabase = Directory.GetFiles(OmniConfiguration.DatabaseLocation, "*.part");
            if (checkDatabase.Count() > 0)
            {
                WriteMonitor("PartFiles", checkDatabase.Count());

                try
                {
                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Existe um arquivo parcial na pasta. Tentando recomeçar o download.");
                    foreach (var file in checkDatabase)
                    {
                        FileInfo fi = new FileInfo(file);

                        // The part file's name carries the request id. For a file named
                        // "{guid}.json.part" the Guid constructor gets "{guid}"; any other name
                        // makes the constructor throw, and the rethrow below then ends the cycle.
                        Guid lastProcessam = new Guid(fi.Name.Replace(".json.part", ""));

                        // Points destinationPath at the .json beside the part, so DownloadFile
                        // derives the same .part target and resumes from its current length.
                        this.destinationPath = file.Replace(".part", "");

                        // The extractor receives the request id and the current batch, so both
                        // are set before resuming.
                        this._RequestId = lastProcessam;
                        // Only an existing database can supply a batch number. The extractor
                        // arguments built in StartDownload include _CurrentVersion, so it is
                        // refreshed here first; with no database it stays 0.
                        if (this._ExistsDatabase)
                        {
                            OpenConnection();
                            this.UpdateDatabaseInfo();
                        }

                        WriteMonitor("DownloadFile", fi.Name);
                        this._pastFileResult = DownloadFile(lastProcessam);
                    }
                }
                catch
                {
                    // Any failure while resuming propagates unchanged out of DoWork, so the rest
                    // of the cycle does not run.
                    throw;
                }
            }

            // Starts as success with an empty request id. The branches below replace it, except
            // that the full-database branch keeps this object when an existing .json supplies the
            // id.
            sc.Database.DatabaseResult databaseResult = new sc.Database.DatabaseResult() { Resultado = true };
            bool sucess = false;

            using (var dbClient = new sc.DatabaseClient(uxApp, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
            {
                // Request marker files record an id that may still be processing on the server, so
                // a later cycle can keep polling it instead of asking again. Only the first file
                // in descending name order is read.
                List<string> reqFiles = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "RequestId-*.rqst").OrderByDescending(it => it).ToList();
                int _count = 5;

                // How many cycles may reuse one request id; the value is clamped where it is
                // compared below.
                _count = lx.Base.Business.Parameter.GetParameter<int>("DABASEMANAGEMENT_CHECKSTATUS_COUNT", 5, true);

                Guid _idRequest = default(Guid);
                int _countTemp = 0;

                if (reqFiles.Count > 0)
                {
                    string file = Path.GetFileName(reqFiles.FirstOrDefault());
                    DateTime date = DateTime.MinValue;

                    // The date part of the marker name uses dots between the time fields, which
                    // are turned back into colons before parsing. If TryParse fails, date stays
                    // DateTime.MinValue, the span is far over 24 hours and the marker is ignored.
                    DateTime.TryParse(file.Substring(file.At("-", 2) + 1, file.At("-", 5) - (file.At("-", 2) + 1)).Replace(".", ":"), out date);
                    TimeSpan _span = DateTime.Now - date;

                    if (_span.TotalHours < 24)
                    {
                        string fileRe = Path.GetFileName(reqFiles.FirstOrDefault());

                        Int32.TryParse(fileRe.Substring(fileRe.At("-", 1) + 1, fileRe.At("-", 2) - (fileRe.At("-", 1) + 1)), out _countTemp);
                        // The limit is the parameter, with non-positive values mapped to 5 and
                        // values over 20 capped at 20: 0 gives 5, 30 gives 20 and 8 gives 8. With
                        // a limit of 5, a marker counter of 3 reuses its id, while a counter of 5
                        // resets the counter to 0 so that a new request is made.
                        if (_countTemp < (_count <= 0 ? 5 : (_count > 20 ? 20 : _count)))
                            _idRequest = new Guid(fileRe.Substring(fileRe.At("-", 5) + 1, fileRe.Rat(".") - (fileRe.At("-", 5) + 1)));
                        else _countTemp = 0;

                        // The marker that was read is removed. A new marker with the incremented
                        // counter is written once the request id for this cycle is known.
                        File.Delete(reqFiles.FirstOrDefault());
                    }
                }

                // Counter for this cycle. A fresh request goes from 0 to 1, and a reused marker
                // counter n becomes n+1.
                _countTemp++;

                // All markers, including older ones, are removed, so only the one written later in
                // this cycle remains.
                foreach (var item in reqFiles) File.Delete(item);

                bool existRequestId = false;
                if (_idRequest != default(Guid))
                {
                    // A reused id is kept only while the server still reports it successfully.
                    // existRequestId then lets the first status poll skip its fixed wait.
                    if (dbClient.GetProcessStatus(_idRequest).Resultado)
                    {
                        databaseResult = new sc.Database.DatabaseResult() { Resultado = true, RequestId = _idRequest };
                        existRequestId = true;
                    }
                    else
                        _idRequest = default(Guid);
                }

                if (_idRequest == default(Guid))
                {
                    if (_ExistsDatabase)
                    {
                        OpenConnection();
                        // Tries up to five reads, one second apart, because UpdateDatabaseInfo
                        // sets the batch to -1 when LJV_DATABASE cannot be read. A non-negative
                        // batch ends the loop early.
                        for (int i = 0; i < 5; i++)
                        {
                            WriteMonitor("UpdateDatabaseInfoInit", true);
                            this.UpdateDatabaseInfo();
                            if (this._CurrentVersion >= 0) break;
                            Thread.Sleep(1000);
                        }

                        // Exception que não deve acontecer
                        if (this._CurrentVersion < 0)
                        {
                            log.Write(log.Event.NewDatabaseReceiverCurrentBatchFileDoNotExists, "O número do Lote está negativo na tabela LJV_DATABASE.\r\nSerá utilizado o valor do parâmetro LOTE_BANCO_ATUAL para atualização do banco.");

                            // Falls back to the batch in LOTE_BANCO_ATUAL (default 15). Only a
                            // positive value lets the update continue; otherwise the cycle ends
                            // here.
                            int currentBatch = base_bs.Parameter.GetParameter<int>("LOTE_BANCO_ATUAL", 15, true);

                            log.Write(log.Event.NewDatabaseReceiverCurrentBatchFileDoNotExists, $"Número do Lote no parâmetro LOTE_BANCO_ATUAL - {currentBatch} \r\n");

                            if (currentBatch > 0)
                            {
                                this._CurrentVersion = currentBatch;
                            }
                            else
                            {
                                log.Write(log.Event.NewDatabaseReceiverCurrentBatchFileDoNotExists, "O número do Lote está negativo na tabela LJV_DATABASE e no parâmetro LOTE_BANCO_ATUAL, não será possível atualizar o banco.");
                                return true;
                            }
                        }

                        WriteMonitor("NumeroLote", this._CurrentVersion);

                        #region -            Tratamento criado para buscar o json caso o FIREBUIRD pare de responder em um create_json

                        var valorTentativas = 0;
                        var totalTentativas = base_bs.Parameter.GetParameter<int>("TENTATIVAS_ATUALIZACAO_LOTE", 15, true);

                        // Asks for changes until one answer succeeds. valorTentativas starts at 0
                        // and the loop exits once it exceeds the parameter, so a limit of 15
                        // allows 16 requests, with a two-minute sleep after each failure. If all
                        // of them fail, databaseResult stays unsuccessful and the check after this
                        // block throws.
                        while (!sucess)
                        {
                            if (valorTentativas > totalTentativas)
                                break;

                            WriteMonitor("PrepareDownloadDatabase", $"Tentativa de atualização de lote: {valorTentativas} de {totalTentativas}");

                            // Leftover .sql files mean extracted changes are still waiting to be
                            // applied, so no new request is made. The empty request id then skips
                            // status polling and download, and the cycle goes straight to applying
                            // those files.
                            if (Directory.GetFiles(OmniConfiguration.DatabaseLocation, "*.sql").Where(it => it.EndsWith(".sql")).Count() > 0)
                                databaseResult = new sc.Database.DatabaseResult()
                                {
                                    RequestId = default(Guid),
                                    Resultado = true
                                };
                            else
                            {
                                OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Solicitando atualização do banco de dados. Lote {this._CurrentVersion} de {this._CurrentDateTime:dd/MM/yyyy HH:mm:ss}.");
                                OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss}Tentativa de atualização do banco de dados {valorTentativas} de {totalTentativas}. Lote {this._CurrentVersion} de {this._CurrentDateTime}");

                                databaseResult = dbClient.GenerateAllChanges(GetDatabaseParameters(this._CurrentDateTime, OmniConfiguration.StoreId, OmniConfiguration.TerminalId, this._CurrentVersion));

                                // When the master terminal has no batch, the client is pointed at
                                // the second bus and asked again. The flag is set back to true on
                                // the new result, so the status poll below uses GetProcessStatus
                                // rather than the master query.
                                if (databaseResult.MasterHasNoLote)
                                {
                                    dbClient.ServiceBusAddress = OmniConfiguration.UxSecondBus;
                                    databaseResult = dbClient.GenerateAllChanges(GetDatabaseParameters(this._CurrentDateTime, OmniConfiguration.StoreId, OmniConfiguration.TerminalId, this._CurrentVersion));
                                    databaseResult.MasterHasNoLote = true;
                                }
                            }

                            sucess = databaseResult.Resultado;

                            if (!sucess)
                                Thread.Sleep(2 * 60 * 1000);

                            valorTentativas++;
                        }

                        #endregion
                    }
                    else
                    {
                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Solicitando novo banco de dados.");

                        // An existing .json in the database folder is treated as an earlier
                        // full-database request. Its id is the file name after the last backslash
                        // with ".json" removed, and no new request is sent.
                        string json = Directory.GetFiles(OmniConfiguration.DatabaseLocation, "*.json").FirstOrDefault();

                        if (!string.IsNullOrEmpty(json))
                        {
                            databaseResult.RequestId = new Guid(json.Split('\\').Last().Replace(".json", ""));
                        }
                        else
                        {
                            // The null date becomes the current time inside GetDatabaseParameters,
                            // and the batch defaults to 0 for a full database.
                            databaseResult = dbClient.GenerateFullDatabase(GetDatabaseParameters(default(DateTime?), OmniConfiguration.StoreId, OmniConfiguration.TerminalId));
                        }

                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Aguardando arquivo com ID de requisição: {databaseResult.RequestId}");
                    }
                }

                // Variável do file que deve ser baixado
                destinationPath = OmniConfiguration.DatabaseLocation + "\\" + ((sc.Database.DatabaseResult)databaseResult).RequestId.ToString() + ".json";
                // _RequestId follows the chosen request, so the extractor receives the same id
                // that is polled and downloaded.
                this._RequestId = databaseResult.RequestId;

                string requestId = "";
                {
                    WriteMonitor("PrepareDownloadDatabase", databaseResult.Resultado);

                    // An unsuccessful request result ends the cycle, carrying the server's
                    // message.
                    if (!databaseResult.Resultado)
                        throw new Exception($"O download do banco de dados não obteve sucesso. {databaseResult.MensagemErro}");

                    // Status polling and download happen only for a real request id. The
                    // leftover-.sql path arrives here with an empty id and skips both.
                    if (databaseResult.RequestId != default(Guid))
                    {
                        WriteMonitor("RequestId", databaseResult.RequestId.ToString());

                        WriteMonitor("CheckstatusCount", $"{_countTemp}/{_count}");

                        // Writes an empty marker named RequestId-{counter}-{yyyy-MM-dd
                        // HH.mm.ss}-{id}.rqst. Dots replace colons in the time because colons are
                        // not valid in Windows file names; the next cycle reads the counter, time
                        // and id back from this name.
                        using (File.Create($"{AppDomain.CurrentDomain.BaseDirectory}RequestId-{_countTemp}-{DateTime.Now:yyyy-MM-dd HH.mm.ss}-{databaseResult.RequestId}.rqst")) { }

                        bool success = false;
                        int countDownload = 1;
                        DateTime start = DateTime.Now;
                        DateTime end = DateTime.Now;

                        int timeoutStatus = 120;

                        timeoutStatus = lx.Base.Business.Parameter.GetParameter<int>("DABASEMANAGEMENT_CHECKSTATUS_TIMEOUT", 120, true);
                        // Status timeout in minutes. Non-positive values become 5 and values above
                        // 120 become 120, so a parameter of 0 gives 5 minutes and 300 gives 120.
                        timeoutStatus = timeoutStatus <= 0 ? 5 : timeoutStatus > 120 ? 120 : timeoutStatus;

                        int databaseWaitTimeout = 10000;
                        // Between status polls the code waits databaseWaitTimeout ms in steps of
                        // _databaseWaitTimer ms. With these values that is 10000 / 250 = 40
                        // sleeps, and the remaining-time monitor is refreshed every fourth step
                        // (1000 ms).
                        int _databaseWaitTimer = 250;

                        WriteMonitor("WaitForStatus1TotalTime", timeoutStatus);
                        string messageApi = string.Empty;

                        bool streamLogged = true;
                        sc.Database.StatusResult processStatus;

                        DateTime startStatus = DateTime.Now;
                        // Countdown in seconds for the monitor: 120 minutes gives 7200. The value
                        // shown is held at 0 once time runs out.
                        int totalSeconds = (int)new TimeSpan(0, timeoutStatus, 0).TotalSeconds;

                        WriteMonitor("WaitForStatus1ElapsedTime", totalSeconds);

                        do
                        {
                            // The wait is skipped only on the first pass of a reused request,
                            // which was already confirmed to exist. Every other pass, including
                            // the first pass for a new request, waits the full ten seconds before
                            // polling.
                            if (existRequestId == false || (countDownload > 1 && existRequestId == true))
                            {
                                WriteMonitor("DownloadDatabaseWaitStatus", databaseWaitTimeout);

                                int databaseWaitCtrl = 0;
                                for (var databaseWaitTimer = 0; databaseWaitTimer < databaseWaitTimeout; databaseWaitTimer += _databaseWaitTimer)
                                {
                                    databaseWaitCtrl += _databaseWaitTimer;

                                    // databaseWaitCtrl reaches exactly 1000 only after steps that
                                    // add up to it, four 250 ms steps here. The step size must
                                    // divide 1000 for this refresh to fire.
                                    if (databaseWaitCtrl == 1000)
                                    {
                                        WriteMonitor("DownloadDatabaseWaitStatus", databaseWaitTimeout - databaseWaitTimer < 1000 ? 0 : databaseWaitTimeout - databaseWaitTimer);
                                        databaseWaitCtrl = 0;
                                    }

                                    if (totalSeconds - (int)(DateTime.Now - startStatus).TotalSeconds < 0)
                                        WriteMonitor("WaitForStatus1ElapsedTime", 0);
                                    else
                                        WriteMonitor("WaitForStatus1ElapsedTime", totalSeconds - (int)(DateTime.Now - startStatus).TotalSeconds);

                                    Thread.Sleep(_databaseWaitTimer);
                                }
                            }

                            WriteMonitor("CountDownloadDatabaseGetStatus", countDownload++);

                            if (totalSeconds - (int)(DateTime.Now - startStatus).TotalSeconds < 0)
                                WriteMonitor("WaitForStatus1ElapsedTime", 0);
                            else
                                WriteMonitor("WaitForStatus1ElapsedTime", totalSeconds - (int)(DateTime.Now - startStatus).TotalSeconds);

                            WriteMonitor("DownloadDatabaseIniGetStatus", true);
                            processStatus = null;
                            // The master query is used only when all three hold: the result did
                            // not come from the second-bus retry, this terminal is not the master,
                            // and the client's bus address contains "1979". Every other case asks
                            // GetProcessStatus.
                            if (!databaseResult.MasterHasNoLote && !OmniConfiguration.MasterTerminal && dbClient.ServiceBusAddress.Contains("1979"))
                            {
                                processStatus = dbClient.GetProcessStatusFromMaster(databaseResult.RequestId);
                            }
                            else
                            {
                                processStatus = dbClient.GetProcessStatus(databaseResult.RequestId);
                            }

                            if (totalSeconds - (int)(DateTime.Now - startStatus).TotalSeconds < 0)
                                WriteMonitor("WaitForStatus1ElapsedTime", 0);
                            else
                                WriteMonitor("WaitForStatus1ElapsedTime", totalSeconds - (int)(DateTime.Now - startStatus).TotalSeconds);

                            WriteMonitor("DownloadDatabaseEndGetStatus", true);

                            messageApi = "";
                            // A failed query sets messageApi. It is reset on every pass, so only a
                            // failure on the pass that ends the loop is thrown afterwards. The
                            // first failure is saved with streamLogged true and later ones with
                            // false.
                            if (!processStatus.Resultado)
                            {
                                WriteMonitor("VerifyProcessStatusError", true);

                                messageApi = $"A pesquisa de status não obteve sucesso. {(String.IsNullOrWhiteSpace(processStatus.MensagemErro) ? "Não existem mais detalhes." : processStatus.MensagemErro)}";
                                SaveServiceError(this.GetType().Name, "DoWork", $"Erro verificando status do processo.\n\n{processStatus.OriginalException}", true, false, streamLogged);
                                streamLogged = false;
                            }

                            WriteMonitor("DownloadDatabaseStatus", processStatus.StatusProcesso);

                            // A positive status means the file is ready. Zero keeps polling until
                            // timeoutStatus minutes have passed since start.
                            if (processStatus.StatusProcesso > 0)
                            {
                                success = true;
                                break;
                            }
                            else if (processStatus.StatusProcesso < 0)
                            {
                                // A negative status always ends in an exception, and the markers
                                // are deleted first so the next cycle starts a new request. With
                                // no server message the exception names the request; otherwise the
                                // request's file is fetched (or the resumed result reused) and its
                                // text, or the download error, becomes the message.
                                foreach (var item in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "RequestId-*.rqst").ToList()) File.Delete(item);

                                var response = new sc.Database.DownloadFileResult() { Resultado = true, MensagemErro = string.Empty };

                                if (processStatus.StatusProcesso < 0 && string.IsNullOrEmpty(processStatus.MensagemErro))
                                    throw new Exception($"Erro ao tentar baixar o arquivo de requisição {databaseResult.RequestId}, verifique o Log na retaguarda.");

                                if (this._pastFileResult != null) response = this._pastFileResult;
                                else response = this.DownloadFile(databaseResult.RequestId);

                                // The bytes are decoded with Encoding.Default. Content that is
                                // empty or only whitespace is treated like a failed download.
                                if (!response.Resultado || String.IsNullOrWhiteSpace(Encoding.Default.GetString(response.ConteudoArquivo)))
                                    throw new Exception($"A pesquisa de status não obteve sucesso. {(String.IsNullOrWhiteSpace(response.MensagemErro) ? "Não existem mais detalhes." : response.MensagemErro)}");
                                else
                                    throw new Exception($"Não foi possível concluir a solicitação. {Encoding.Default.GetString(response.ConteudoArquivo)}");
                            }

                            end = DateTime.Now;
                        } while ((end - start).TotalMinutes < timeoutStatus);

                        // Throwing here leaves the marker in place, so the next cycle can reuse
                        // the same id. Past this point the markers are removed, whether polling
                        // succeeded or timed out.
                        if (!String.IsNullOrWhiteSpace(messageApi))
                        {
                            throw new Exception(messageApi);
                        }

                        WriteMonitor("VerifyProcessStatusError", false);

                        foreach (var item in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "RequestId-*.rqst").ToList()) File.Delete(item);

                        // Reaching the timeout without a positive status ends the cycle; no
                        // download is attempted.
                        if (!success)
                            throw new Exception("O processo de download do banco de dados foi abortado por timeout.");

                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Iniciando download do arquivo.");

                        sc.Database.DownloadFileResult downloadResult = new sc.Database.DownloadFileResult() { Resultado = true, MensagemErro = string.Empty };

                        WriteMonitor("DownloadDatabaseIni", true);
                        start = DateTime.Now;

                        _databaseWaitTimer = 300;
                        int _downloadTimeout = 30;

                        _downloadTimeout = lx.Base.Business.Parameter.GetParameter<int>("DABASEMANAGEMENT_DOWNLOAD_TIMEOUT", 30, true);
                        // Download timeout in minutes. Non-positive values become 3 and values
                        // above 120 become 120.
                        _downloadTimeout = _downloadTimeout <= 0 ? 3 : _downloadTimeout > 120 ? 120 : _downloadTimeout;

                        WriteMonitor("WaitDownloadDatabaseResultTotalTime", _downloadTimeout);
                        DateTime startDownload = DateTime.Now;

                        totalSeconds = (int)new TimeSpan(0, _downloadTimeout, 0).TotalSeconds;

                        WriteMonitor("WaitDownloadDatabaseResultElapsedTime", totalSeconds);
                        DateTime loggerTriggerTime = DateTime.Now;
                        bool triggerFirstTry = true;

                        // Calls DownloadFile until one call succeeds or more than _downloadTimeout
                        // minutes have passed since start, sleeping 300 ms between attempts. Each
                        // DownloadFile call already retries internally and includes the extractor
                        // run, so one attempt can take several minutes.
                        while (true)
                        {
                            if (totalSeconds - (int)(DateTime.Now - startDownload).TotalSeconds < 0)
                                WriteMonitor("WaitDownloadDatabaseResultElapsedTime", 0);
                            else
                                WriteMonitor("WaitDownloadDatabaseResultElapsedTime", totalSeconds - (int)(DateTime.Now - startDownload).TotalSeconds);

                            downloadResult = this.DownloadFile(databaseResult.RequestId);

                            if (downloadResult.Resultado)
                                break;

                            end = DateTime.Now;

                            if ((end - start).TotalMinutes > _downloadTimeout)
                                break;

                            if (totalSeconds - (int)(DateTime.Now - startDownload).TotalSeconds < 0)
                                WriteMonitor("WaitDownloadDatabaseResultElapsedTime", 0);
                            else
                                WriteMonitor("WaitDownloadDatabaseResultElapsedTime", totalSeconds - (int)(DateTime.Now - startDownload).TotalSeconds);

                            // Errors are saved on the first failure and then at most once every 30
                            // seconds, so a long outage does not flood the error store.
                            if (triggerFirstTry == true || (DateTime.Now - loggerTriggerTime).TotalSeconds >= 30)
                            {
                                string message = String.IsNullOrWhiteSpace(downloadResult.MensagemErro) ? "" : "\n\n" + $"Mensagem de erro:\n{downloadResult.MensagemErro}";
                                message += (String.IsNullOrWhiteSpace(downloadResult.OriginalException.GetCompleteExceptionMessage()) ? "" : "\n\n" + $"Exceção original:\n{downloadResult.OriginalException.GetCompleteExceptionMessage()}");
                                message = (String.IsNullOrWhiteSpace(message) ? "" : "\n") + message;

                                SaveServiceError(this.GetType().Name, "DoWork", $"Erro durante o download do banco de dados.{message}", true, false, true);

                                loggerTriggerTime = DateTime.Now;

                                if (triggerFirstTry == true)
                                    triggerFirstTry = false;
                            }

                            Thread.Sleep(_databaseWaitTimer);
                        }

                        WriteMonitor("DownloadDatabaseEnd", true);

                        if (!downloadResult.Resultado)
                        {
                            SaveServiceError(this.GetType().Name, "DoWork", $"Erro no download {(_ExistsDatabase ? "das atualizações " : "")}do banco de dados \"{(_ExistsDatabase ? "das atualizações " : "")}\".\n\n{downloadResult.OriginalException}", true, false, true);

                            throw new Exception($"O download do arquivo não obteve sucesso. {(String.IsNullOrWhiteSpace(downloadResult.MensagemErro) ? "Não existem mais detalhes." : downloadResult.MensagemErro)}");
                        }

                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Download do arquivo concluído.");
                        // Read again so that the apply stage below runs whenever the database file
                        // exists after the download and extraction.
                        this._ExistsDatabase = File.Exists(OmniConfiguration.DatabaseFile);
                    }
                }

                // Set when any applied SQL line targets ljv_blocox_estoque_mensal, compared
                // without case. It triggers header regeneration after the apply stage.
                bool ljvBlocoxProcessado = false;

                if (this._ExistsDatabase)
                {
                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Iniciando atualização do modelo do banco de dados.");

                    try
                    {
                        // Schema updates run on the shared connection before any script or SQL
                        // file. A failure is only logged, and the cycle continues with the
                        // existing model.
                        OpenConnection();
                        base_bs.UpdateDatabase.UpdateDatabaseModel();
                        base_bs.UpdateDatabase.UpdateDatabaseModelPreco();
                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Modelo do banco de dados atualizado com sucesso.");
                    }
                    catch (Exception e)
                    {
                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao executar o método de atualização do banco de dados. \n ex:{e.Message}");
                    }

                    #region -            Register use of Scripts

                    if (Directory.Exists($@"{OmniConfiguration.DatabaseLocation}\Scripts"))
                    {
                        // Scripts run in file-name order. Each one is fully processed (run,
                        // logged, archived, deleted) before the next.
                        string[] scriptFiles = Directory.GetFiles($@"{OmniConfiguration.DatabaseLocation}\Scripts", "*.sql").OrderBy(f => f).ToArray();
                        if (scriptFiles != null && scriptFiles.Count() > 0)
                        {
                            List<string> Scripts = new List<string>();
                            List<string> ErrorLog = new List<string>();

                            foreach (var file in scriptFiles)
                            {
                                // Each file holds Base64 text that Decript unwraps. Any literal
                                // two-character \r\n sequences in the result become real newlines,
                                // and the text is then split on ';'. A file without ';' runs as a
                                // single statement. A Decript failure is outside the try below and
                                // ends the cycle.
                                var fileText = Decript(File.ReadAllText(file));
                                fileText = fileText.Replace("\\r\\n", "\n");

                                if (fileText.Contains(';'))
                                {
                                    foreach (var script in fileText.Split(';'))
                                    {
                                        if (script == "\r\n") continue;
                                        Scripts.Add(script);
                                    }
                                }
                                else
                                {
                                    Scripts.Add(fileText);
                                }

                                if (Scripts.Count() > 0)
                                {
                                    // Check constraints are enforced while the scripts run and set
                                    // back to ignored afterwards.
                                    var sqlCommand = $"PRAGMA ignore_check_constraints = OFF;";
                                    lx.DatabaseModel.Connection.Execute(sqlCommand);
                                    string lastScriptExecuted = null;
                                    bool existsErros = false;
                                    try
                                    {
                                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Início execução scripts adicionais - Total: {Scripts.Count()}.");
                                        // All statements share one try, so the first failing
                                        // statement stops the rest of that file, and
                                        // lastScriptExecuted then names it in the log. Blank
                                        // pieces are skipped.
                                        foreach (string script in Scripts)
                                        {
                                            if (script.Trim() != string.Empty)
                                            {
                                                lastScriptExecuted = script;
                                                lx.DatabaseModel.Connection.Execute(script);
                                            }
                                        }
                                        ErrorLog.Add("SCRIPT EXECUTADO COM SUCESSO|" + DateTime.Now.ToString());
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLog.Add("ERRO| " + ex.Message + "\r\n" +
                                                     "COMANDO SQL QUE GEROU O ERRO| " + lastScriptExecuted);
                                        existsErros = true;
                                    }

                                    // Results go to Scripts\processados as
                                    // {name}_{yyyyMMddHHmmss}.log, or _erro.log when a statement
                                    // failed, together with a copy of the script named the same
                                    // way with .sql or _erro.sql. For a script "a.sql" that runs
                                    // cleanly, the log is "a_{timestamp}.log".
                                    if (ErrorLog.Count > 0)
                                    {
                                        if (!Directory.Exists($@"{OmniConfiguration.DatabaseLocation}\Scripts\processados")) Directory.CreateDirectory($@"{OmniConfiguration.DatabaseLocation}\Scripts\processados");

                                        string strLog = file.Replace($@"{OmniConfiguration.DatabaseLocation}\Scripts\", "").Replace(".sql", "");
                                        string timestamp = "_" + DateTime.Now.ToString("yyyyMMddHHmmss");

                                        string pathErrorLog = $@"{OmniConfiguration.DatabaseLocation}\Scripts\processados\" +
                                                   strLog +
                                                   timestamp +
                                                   ".log";

                                        if (existsErros == true)
                                            pathErrorLog = $@"{OmniConfiguration.DatabaseLocation}\Scripts\processados\" +
                                                           strLog +
                                                           timestamp +
                                                           "_erro.log";

                                        StreamWriter logSW = new StreamWriter(pathErrorLog);

                                        if (existsErros)
                                            File.Copy(file, $@"{OmniConfiguration.DatabaseLocation}\Scripts\processados\" +
                                                            strLog.Replace(".sql", "") +
                                                            timestamp +
                                                            "_erro.sql");
                                        else
                                            File.Copy(file, $@"{OmniConfiguration.DatabaseLocation}\Scripts\processados\" +
                                                            strLog.Replace(".sql", "") +
                                                            timestamp +
                                                            ".sql");

                                        foreach (string error in ErrorLog)
                                        {
                                            logSW.WriteLine(error);
                                        }

                                        logSW.Close();
                                    }

                                    if (existsErros)
                                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Fim execução scripts adicionais com Erros.");
                                    else
                                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Fim execução scripts adicionais.");

                                    sqlCommand = $"PRAGMA ignore_check_constraints = ON;";
                                    lx.DatabaseModel.Connection.Execute(sqlCommand);

                                    // The script is deleted whether or not it failed, so it runs
                                    // at most once; the copy in processados keeps its text.
                                    File.Delete(file);
                                    existsErros = false;
                                }
                                Scripts.Clear();
                            }
                        }
                    }

                    #endregion

                    #region -            Atualização do banco de dados.

                    var countLine = 0;
                    var countFileProcessed = 1;
                    var countCommand = 0;

                    List<string> listTablesUpdated = new List<string>();

                    SQLiteConnection dbTemp = null;

                    var fileSQL = new DirectoryInfo(OmniConfiguration.DatabaseLocation);
                    // SQL files are applied oldest first, by creation time.
                    var filesQuery = fileSQL.GetFiles("*.sql")
                        .Where(it => it.Extension.EndsWith("sql"))
                        .OrderBy(it => it.CreationTime);

                    var files = filesQuery.ToArray();

                    StreamWriter sw = null;

                    // The per-batch error log LogLote{batch}.log is written only when a Log folder
                    // already exists. Every use of sw is guarded by hasLogArq.
                    bool hasLogArq = Directory.Exists($@"{OmniConfiguration.DatabaseLocation}\Log");
                    if (hasLogArq) sw = new StreamWriter($@"{OmniConfiguration.DatabaseLocation}\Log\LogLote{this._CurrentVersion.ToString()}.log");

                    filesInfos = "";
                    int totalLines = 0;
                    // Builds the per-file line counts for the monitor, one "name: lines" entry per
                    // line, plus the grand total used for the progress percentage.
                    files.ToList().ForEach(@file =>
                                           {
                                               int lines = this.TotalLines(file.FullName);
                                               filesInfos += $"{(String.IsNullOrWhiteSpace(filesInfos) ? "" : "\n")}{file.Name}: {lines}";
                                               totalLines += lines;
                                           });

                    WriteMonitor("Files", filesInfos, true);
                    WriteMonitor("TotalFiles", files.Count());
                    WriteMonitor("ProcessTotalLines", totalLines);

                    // Checks the live database before copying it. A corrupt live database is
                    // reported but the cycle continues, and the temp copy is then taken without a
                    // check of its own.
                    bool isCorrupt = this.IntegrityCheck(lx.DatabaseModel.Connection);

                    if (isCorrupt)
                    {
                        Exception ex = new Exception($"O banco de dados do Beltaro OmniPOS está corrompido.\r\nSerá necessário fazer a manutenção dele. Ocorrerão problemas no serviço e no Beltaro OmniPOS caso ela não seja feita.");

                        OnException(this, ex);
                        SaveServiceError(this.GetType().Name, "DoWork", ex.GetCompleteExceptionMessage(), true, false, true);
                    }

                    bool isCorruptTemp = false;

                    try
                    {
                        int countTempCorruptTry = 0;
                        int qtdeTemDbBackupTry = lx.Base.Business.Parameter.GetParameter<int>("DATABASEMANAGEMENT_DB_QTDE_TENTATIVAS_COPIA", 5, true);

                        // Copy attempts, clamped to 1..10: a parameter of 0 gives 1, 5 gives 5 and
                        // 20 gives 10.
                        int countTempCorruptTryMax = qtdeTemDbBackupTry <= 1 ? 1 : qtdeTemDbBackupTry >= 10 ? 10 : qtdeTemDbBackupTry;

                        while (countTempCorruptTry < countTempCorruptTryMax)
                        {
                            countTempCorruptTry++;
                            WriteMonitor("DatabaseTempCheckCorruptCount", countTempCorruptTryMax);

                            // An existing temp file is replaced only when this cycle obtained a
                            // new successful request. Otherwise, as on the leftover-.sql path, the
                            // existing copy is reused.
                            if (File.Exists(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite"))
                            {
                                if (databaseResult.RequestId != default(Guid) && databaseResult.Resultado)
                                {
                                    File.Delete(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                                    WriteMonitor("CopyingTempDatabase", true);
                                    lx.DatabaseModel.Connection.BackupDatabase(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                                }
                            }

                            // A missing temp file is always created from the live database with
                            // BackupDatabase.
                            if (!File.Exists(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite"))
                            {
                                WriteMonitor("CopyingTempDatabase", true);
                                lx.DatabaseModel.Connection.BackupDatabase(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                            }

                            WriteMonitor("CopyingTempDatabase", null);

                            dbTemp = new SQLiteConnection(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite", SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false, SQLite3.ConfigOption.MultiThread);

                            if (isCorrupt)
                                break;

                            // A clean copy ends the loop with dbTemp still open. A corrupt copy is
                            // closed and deleted, and the next try copies again.
                            isCorruptTemp = this.IntegrityCheck(dbTemp, true, countTempCorruptTry, countTempCorruptTryMax);

                            if (!isCorruptTemp)
                            {
                                break;
                            }

                            dbTemp.Commit();
                            dbTemp.Close();
                            dbTemp = null;

                            File.Delete(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                        }

                        // dbTemp is null only when every try produced a corrupt copy. The pending
                        // SQL files are then deleted so they are not applied next cycle, and the
                        // cycle ends.
                        if (dbTemp is null)
                        {
                            foreach (var file in files)
                                File.Delete(file.FullName);

                            Exception ex = new Exception($"Como o banco de dados temporário foi corrompido no momento da cópia, não será possível fazer a atualização.\r\n\r\nUma nova tentariva será feita no próximo ciclo da \"Thread\" que ocorrerá dentro de {new TimeSpan(0, 0, this.Timeout):hh\\:mm\\:ss}.");

                            OnException(this, ex);
                            SaveServiceError(this.GetType().Name, "DoWork", ex.GetCompleteExceptionMessage(), true, false, true);

                            return true;
                        }

                        // The sqlite-net connection is closed before the apply phase opens the
                        // same file through System.Data.SQLite.
                        dbTemp.Close();
                        dbTemp.Dispose();
                        dbTemp = null;

                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Total de arquivos: {files.Count()}.");

                        int countLinesProcessed = 0;
                        int countFilesProcessed = 1;

                        var connectionString = $"data source={OmniConfiguration.DatabaseLocation }\\Temp_Database.sqlite;" +
                                               $"Journal Mode=Off;";

                        var connection = new System.Data.SQLite.SQLiteConnection(connectionString);

                        string currentFileName = string.Empty;

                        try
                        {
                            connection.Open();

                            using (var diagnostico = connection.CreateCommand())
                            {
                                // Journalling and syncing are off and locking is exclusive, for
                                // speed. This file is a working copy, and the live database
                                // receives data only afterwards, through ExecuteTable.
                                diagnostico.CommandText = $"PRAGMA cache_size = 400000; " +
                                                          $"PRAGMA synchronous = OFF; " +
                                                          $"PRAGMA journal_mode = OFF; " +
                                                          $"PRAGMA locking_mode = EXCLUSIVE; " +
                                                          $"PRAGMA count_changes = OFF; " +
                                                          $"PRAGMA temp_store = MEMORY; " +
                                                          $"PRAGMA auto_vacuum = NONE;";
                                diagnostico.ExecuteNonQuery();
                            }

                            foreach (var file in files)
                            {
                                currentFileName = file.Name;
                                OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Executando arquivo {countFileProcessed++} de {files.Count()}.");

                                var fileLines = this.TotalLines(file.FullName);

                                WriteMonitor("ProcessFile", file.Name);
                                WriteMonitor("ProcessFileTotalLines", fileLines);

                                WriteMonitor("CountFilesProcessed", countFilesProcessed++);

                                // Each file runs in its own transaction and is committed and
                                // deleted before the next begins. An error that escapes the loop
                                // therefore rolls back only the current file.
                                using (var comm = connection.CreateCommand())
                                {
                                    comm.CommandText = "BEGIN TRANSACTION";
                                    comm.ExecuteNonQuery();
                                }

                                using (StreamReader arq = new StreamReader(file.FullName, Encoding.UTF8))
                                {
                                    countLine = 0;
                                    int count = 0;
                                    string line;
                                    string sqlLine = "";

                                    // Each line that does not start with "--" is run as one
                                    // complete statement. A statement spread over several lines
                                    // would be sent in separate pieces.
                                    while ((line = arq.ReadLine()) != null)
                                    {
                                        if (!line.StartsWith("--"))
                                        {
                                            if (line.StartsWith("INSERT") || line.StartsWith("UPDATE") || line.StartsWith("DELETE"))
                                            {
                                                // Takes the table name from the start of the
                                                // statement. "INSERT INTO CAT_SKU VALUES (1)" leaves
                                                // "CAT_SKU VALUES (1)", which is cut at the first
                                                // space to give "CAT_SKU". With no space the rest of
                                                // the line is kept, so "DELETE FROM CAT_SKU;" gives
                                                // "CAT_SKU;".
                                                string currentTable = line.Replace("INSERT INTO ", "");
                                                currentTable = currentTable.Replace("UPDATE ", "");
                                                currentTable = currentTable.Replace("DELETE FROM ", "");
                                                currentTable = currentTable.Substring(0, currentTable.IndexOf(' ') <= 0 ? currentTable.Length : currentTable.IndexOf(' '));

                                                if (!ljvBlocoxProcessado && currentTable.ToLower() == "ljv_blocox_estoque_mensal")
                                                    ljvBlocoxProcessado = true;

                                                // Each table is recorded once, in first-seen order;
                                                // ExecuteTable later copies the tables back in that
                                                // order.
                                                if (!listTablesUpdated.Contains(currentTable))
                                                    listTablesUpdated.Add(currentTable);
                                            }

                                            sqlLine = line.Replace("\r\n", "");

                                            countLine++;
                                            countLinesProcessed++;

                                            // Progress is reported on a file's first line, on its
                                            // last counted line and about every thousand lines:
                                            // count reaches 1001, is reset to 0 and is then
                                            // incremented to 1.
                                            if (countLine == 1 || countLine >= fileLines || count > 1000)
                                            {
                                                WriteMonitor("ProcessTotalLine", countLinesProcessed);
                                                WriteMonitor("ProcessFileLine", countLine);
                                                if (count > 1000) count = 0;
                                            }

                                            count++;

                                            // A failing line is only logged, with its file, line
                                            // number and text, and the transaction carries on, so
                                            // the rest of the file still commits.
                                            try
                                            {
                                                countCommand++;
                                                using (var com = connection.CreateCommand())
                                                {
                                                    com.CommandText = sqlLine;
                                                    com.ExecuteNonQuery();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                if (hasLogArq)
                                                {
                                                    sw.WriteLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro:{1}Arquivo: {2}Linha: {3}Script: {4}",
                                                                               DateTime.Now,
                                                                               ex.Message + Environment.NewLine,
                                                                               file.FullName + Environment.NewLine,
                                                                               countLine.ToString() + Environment.NewLine,
                                                                               sqlLine + Environment.NewLine + Environment.NewLine));

                                                    sw.Flush();
                                                }
                                            }
                                        }
                                    }

                                    // countCommand and totalLines span all files, so the
                                    // percentage is cumulative: 500 lines run out of 2000 counted
                                    // gives 25.00%. A total of 0 prints 0.
                                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Atualização do banco de dados.\nTotal de linhas executadas: {countCommand} - {(totalLines == 0 ? 0m : Math.Round(Convert.ToDecimal(countCommand) / Convert.ToDecimal(totalLines) * 100.0m, 2))}%.");
                                }

                                using (var comm = connection.CreateCommand())
                                {
                                    comm.CommandText = "COMMIT";
                                    comm.ExecuteNonQuery();
                                }

                                // A file that cannot be deleted stays in the folder. On the next
                                // cycle it blocks new requests and is applied again.
                                try
                                {
                                    File.Delete(file.FullName);
                                }
                                catch (Exception ex)
                                {
                                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao deletar arquivo. \n ex:{ex.Message}");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An escaped error rolls back the open file's transaction. That file
                            // and any later ones stay in the folder for the next cycle.
                            OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao processar o arquivo {currentFileName}. \n ex:{ex.Message}");

                            using (var com = connection.CreateCommand())
                            {
                                com.CommandText = "ROLLBACK";
                                com.ExecuteNonQuery();
                            }
                        }
                        finally
                        {
                            if (connection != null)
                            {
                                connection.Close();
                                connection.Dispose();
                                connection = null;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao ler arquivo. \n ex:{e.Message}");
                        // dbTemp is already null after the apply phase, unless an exception came
                        // earlier, in which case it is rolled back here and closed in the finally.
                        if (dbTemp != null) dbTemp.Rollback();
                    }
                    finally
                    {
                        if (dbTemp != null)
                        {
                            dbTemp.Commit();
                            dbTemp.Close();
                        }
                        dbTemp = null;

                        if (hasLogArq) sw.Dispose();
                    }

                    // After a clean run the temp copy is checked again. A corrupt result deletes
                    // it and ends the cycle before any table reaches the live database.
                    if (!isCorrupt && !isCorruptTemp)
                    {
                        #region -            Limpando o lixo.

                        dbTemp = new SQLiteConnection($"{OmniConfiguration.DatabaseLocation}\\Temp_Database.sqlite", SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false, SQLite3.ConfigOption.MultiThread);

                        if (this.IntegrityCheck(dbTemp, true, after: true))
                        {
                            dbTemp.Close();
                            File.Delete(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");

                            Exception ex = new Exception($"Como o banco de dados temporário foi corrompido depois das atualizações, não será possível atualizar o banco de dados do Beltaro OmniPOS.\r\n\r\nUma nova tentariva será feita no próximo ciclo da \"Thread\" que ocorrerá dentro de {new TimeSpan(0, 0, this.Timeout):hh\\:mm\\:ss}.");
                            OnException(this, ex);
                            SaveServiceError(this.GetType().Name, "DoWork", ex.GetCompleteExceptionMessage(), true, false, true);

                            return true;
                        }

                        dbTemp.Close();

                        #endregion
                    }

                    #region -            Executando atualizações do parâmetro ID_LOJA.

                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Total de tabelas para atualização: {listTablesUpdated.Count()}.");
                    string errorExecute = "";

                    int countTable_ = 1;
                    // Copies each touched table from the temp file into the live database, in
                    // first-seen order. The first error is logged and stops the remaining tables,
                    // while tables already copied stay as they are.
                    foreach (string table in listTablesUpdated)
                    {
                        errorExecute = this.ExecuteTable(table);
                        if (errorExecute == "")
                        {
                            //LOG INSERIDO PARA CRIAR UM TEMPO DE 1 SEGUNDO NOS LOGS PARA NÃO FICAREM DESORDENADOS DE ACORDO COM O TEMPO
                            OnLog(this, $"{DateTime.Now.AddSeconds(1):dd/MM/yyyy HH:mm:ss} - Total de tabelas atualizadas: {countTable_}/{listTablesUpdated.Count()}.");
                            countTable_++;
                        }
                        else
                        {
                            OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - {errorExecute}");
                            break;
                        }
                    }

                    // Checks the live database again after the copy, but only when it was not
                    // already corrupt before.
                    if (!isCorrupt && this.IntegrityCheck(lx.DatabaseModel.Connection, after: true))
                    {
                        Exception ex = new Exception($"O banco de dados do Beltaro OmniPOS foi corrompido depois das atualizações.\r\nSerá necessário fazer a manutenção dele. Ocorrerão problemas no serviço e no Beltaro OmniPOS caso ela não seja feita.");

                        OnException(this, ex);
                        SaveServiceError(this.GetType().Name, "DoWork", ex.GetCompleteExceptionMessage(), true, false, true);

                        return true;
                    }

                    try
                    {
                        // Forcing a collection and waiting for finalizers lets objects that still
                        // hold the temp file release it before the delete. A failed delete is
                        // retried once and then only logged.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();

                        FileInfo fileTempDb = new FileInfo(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                        fileTempDb.Delete();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            File.Delete(OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                        }
                        catch (Exception)
                        {
                            OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Não foi possível apagar o banco de dados temporário devido ao seguinte erro:\r\n" + ex.Message);
                        }
                    }
                    finally
                    {
                        files = null;
                    }

                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Atualização do banco de dados concluída.");

                    #endregion

                    #endregion
                }

                // Headers are rebuilt only when the applied SQL touched the monthly stock table,
                // and only after all tables are back in the live database.
                if (ljvBlocoxProcessado)
                {
                    GeraCabecalhoLjvBlocoxEstoqueMensal();
                }

                WriteMonitor("UpdateDatabaseInfoEnd", true);
                // The batch is read again from the database that was just updated. Only a
                // non-negative value is sent to the server with SetCurrentDatabaseVersion.
                this.UpdateDatabaseInfo();

                if (!OmniConfiguration.MasterTerminal)
                {
                    try
                    {
                        File.Delete(requestId);
                    }
                    catch
                    {
                    }
                }

                if (this._CurrentVersion < 0) return true;
                databaseResult = dbClient.SetCurrentDatabaseVersion(OmniConfiguration.StoreId, this._CurrentVersion);
            }

            return true;
        }

        /// <summary>
        /// Writes each monitor key with no value at the start of every cycle, so the monitor has a
        /// fixed set of entries before DoWork fills them in.
        /// </summary>
        public void InicializeMonitorThead()
        {
            WriteMonitor("Ping");
            WriteMonitor("TryingPing");
            WriteMonitor("UsingSecondBus");

            WriteMonitor("PartFiles");
            WriteMonitor("DownloadFile");
            WriteMonitor("UpdateDatabaseInfoInit");

            WriteMonitor("NumeroLote");
            WriteMonitor("PrepareDownloadDatabase");
            WriteMonitor("RequestId");
            WriteMonitor("CheckstatusCount");
            WriteMonitor("DownloadDatabaseWaitStatus");
            WriteMonitor("CountDownloadDatabaseGetStatus");
            WriteMonitor("DownloadDatabaseIniGetStatus");
            WriteMonitor("DownloadDatabaseEndGetStatus");
            WriteMonitor("WaitForStatus1TotalTime");
            WriteMonitor("WaitForStatus1ElapsedTime");
            WriteMonitor("WaitDownloadDatabaseResultTotalTime");
            WriteMonitor("WaitDownloadDatabaseResultElapsedTime");
            WriteMonitor("VerifyProcessStatusError");
            WriteMonitor("DownloadDatabaseStatus");
            WriteMonitor("DownloadDatabaseIni");
            WriteMonitor("DownloadDatabaseEnd");
            WriteMonitor("Files");
            WriteMonitor("TotalFiles");
            WriteMonitor("CountFilesProcessed");
            WriteMonitor("ProcessTotalLines");
            WriteMonitor("ProcessFile");
            WriteMonitor("ProcessFileTotalLines");
            WriteMonitor("ProcessTotalLine");
            WriteMonitor("ProcessFileLine");
            WriteMonitor("UpdateDatabaseInfoEnd");
            WriteMonitor("CopyingTempDatabase");
            WriteMonitor("DatabaseBeltaroOmniPOSIntegrityCheck");
            WriteMonitor("DatabaseTempIntegrityCheck");
            WriteMonitor("DatabaseBeltaroOmniPOSCorrupt");
            WriteMonitor("DatabaseTempCorrupt");
            WriteMonitor("DatabaseTempCheckCorruptCount");
        }

        /// <summary>
        /// Groups the monthly stock rows by parent id, store and reference day. It sums quantities,
        /// rounds money sums to two places, and saves one header per group under the current batch,
        /// creating it or updating the existing one.
        /// </summary>
        public void GeraCabecalhoLjvBlocoxEstoqueMensal()
        {
            SQLiteCommand command = lx.DatabaseModel.Connection.CreateCommand("Select ID_BLOCOX_ESTOQUE_MENSAL_PARENT, " +
                                                             "       ID_LOJA, " +
                                                             "       (StrFTime('%Y-%m-%d', Data_Referencia)) As DATA_REFERENCIA, " +
                                                             "       Count(*) COUNT, " +
                                                             "       Sum(Qtde_Estoque_Item) QTDE_ESTOQUE_ITEM, " +
                                                             "       Sum(Qtde_Estoque_Adquirido_Item) As QTDE_ESTOQUE_ADQUIRIDO_ITEM, " +
                                                             "       Round(Sum(Valor_Unitario), 2) As VALOR_UNITARIO, " +
                                                             "       Round(Sum(Valor_Aquisicoes_Item), 2) As VALOR_AQUISICOES_ITEM, " +
                                                             "       Round(Sum(Valor_Icms_Item), 2) As VALOR_ICMS_ITEM, " +
                                                             "       Round(Sum(Valor_Base_Icmsst_Item), 2) As VALOR_BASE_ICMSST_ITEM, " +
                                                             "       Round(Sum(Valor_Icmsst_Item), 2) As VALOR_ICMSST_ITEM " +
                                                             "  From Ljv_Blocox_Estoque_Mensal " +
                                                             "Group By ID_BLOCOX_ESTOQUE_MENSAL_PARENT, " +
                                                             "         ID_LOJA, " +
                                                             "         StrFTime('%Y-%m-%d', Data_Referencia) " +
                                                             "Order By StrFTime('%Y-%m-%d', Data_Referencia) ");

            var list = command.ExecuteQuery<LjvBlocoxEstoqueMensalAux>();

            list?.ForEach(blocoxEstoqueMensalCabecalho =>
                          {
                              // Looks for a header for this parent already stored under the
                              // current batch. Because of the Lote filter, a header that is found
                              // also carries the current batch.
                              command =
                                  lx.DatabaseModel.Connection.CreateCommand("Select * From Ljv_Blocox_Estoque_Mensal_Cabecalho Where Id_Blocox_Estoque_Mensal_Parent = ? And Lote == ?",
                                                                            blocoxEstoqueMensalCabecalho.IdBlocoxEstoqueMensalParent,
                                                                            this._CurrentVersion);

                              var novoCabecalho = command.ExecuteQuery<lx.LjvBlocoxEstoqueMensalCabecalho>()
                                                         ?.FirstOrDefault();

                              var loteAnterior = this._CurrentVersion;
                              // sendProcessado is true for a new header, whose Processado is left
                              // as the new object holds it. An existing header is reset to
                              // Processado false, so it is sent again with the new totals.
                              var sendProcessado = novoCabecalho == null;

                              // SE NÃO EXISTIR NOVO CABEÇALHO, CRIA
                              if (novoCabecalho == null)
                              {
                                  novoCabecalho = new lx.LjvBlocoxEstoqueMensalCabecalho();
                              }
                              // SE JÁ EXISTIR, MANTÉM O LOTE DO REGISTRO DE CABEÇALHO
                              else
                              {
                                  loteAnterior = novoCabecalho.Lote;
                              }

                              // COPIA AS PROPRIEDADES AGRUPADAS PARA O CABEÇALHO CRIADO OU ATUALIZADO
                              novoCabecalho.CopyPropertiesFrom(blocoxEstoqueMensalCabecalho);
                              // Lote is assigned after the copy, so whatever the copy put there,
                              // the header keeps the batch chosen above.
                              novoCabecalho.Lote = loteAnterior;
                              if (!sendProcessado) novoCabecalho.Processado = false;
                              novoCabecalho.ObjectModified = true;
                              novoCabecalho.Save();
                          });

            command.Dispose();
        }

        /// <summary>
        /// Makes sure five acquisition columns exist on CAT_SKU, writes fixed acquisition figures
        /// for a listed set of SKU ids, then recomputes LxHash where it differs. Each ALTER and
        /// UPDATE is tried alone and its error ignored, so columns that already exist do not stop
        /// the rest. Any other failure ends the method silently.
        /// </summary>
        public void UpdateSkuHashes()
        {
            OpenConnection();

            try
            {
                var fixs = new List<string>(){ @"ALTER TABLE CAT_SKU ADD QUANTIDADE_TOTAL_AQUISICAO NUMERIC(20,3) NULL",
                                               @"ALTER TABLE CAT_SKU ADD VALOR_TOTAL_AQUISICAO NUMERIC(20,2) NULL",
                                               @"ALTER TABLE CAT_SKU ADD VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR NUMERIC(20,2) NULL",
                                               @"ALTER TABLE CAT_SKU ADD VALOR_BASE_CALCULO_ICMS_ST NUMERIC(20,2) NULL",
                                               @"ALTER TABLE CAT_SKU ADD VALOR_TOTAL_ICMS_ST NUMERIC(20,2) NULL" };

                foreach (var f in fixs)
                {
                    SQLiteCommand command = lx.DatabaseModel.Connection.CreateCommand(f);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch { }
                }

                var updateVars = new List<string>(){@"UPDATE CAT_SKU set  QUANTIDADE_TOTAL_AQUISICAO = 50000,
                        VALOR_TOTAL_AQUISICAO = 1387500,
                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 249747.50,
                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 2003;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50000,
                                        VALOR_TOTAL_AQUISICAO = 625000,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 0,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 2009;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50010,
                                        VALOR_TOTAL_AQUISICAO = 6251250,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 0,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 2035;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50000,
                                        VALOR_TOTAL_AQUISICAO = 1000000,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 0,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 2036;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50010,
                                        VALOR_TOTAL_AQUISICAO = 1500300,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 270051.29,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 2038;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50005,
                                        VALOR_TOTAL_AQUISICAO = 1750175,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 315031.5,
                                        VALOR_BASE_CALCULO_ICMS_ST = 1050105,
                                        VALOR_TOTAL_ICMS_ST = 189018.9
                    where ID_SKU = 2039;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50000,
                                        VALOR_TOTAL_AQUISICAO = 1750000,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 314996.85,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 2040;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 27000,
                                        VALOR_TOTAL_AQUISICAO = 57000,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 37000,
                                        VALOR_BASE_CALCULO_ICMS_ST = 21000,
                                        VALOR_TOTAL_ICMS_ST = 12000
                    where ID_SKU = 2041;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50010,
                                        VALOR_TOTAL_AQUISICAO = 375075,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 93767.81,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 51566;",
                    @"UPDATE CAT_SKU set QUANTIDADE_TOTAL_AQUISICAO = 50000,
                                        VALOR_TOTAL_AQUISICAO = 750000,
                                        VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR = 134998.65,
                                        VALOR_BASE_CALCULO_ICMS_ST = 0,
                                        VALOR_TOTAL_ICMS_ST = 0
                    where ID_SKU = 51571;"};

                foreach (var update in updateVars)
                {
                    SQLiteCommand command = lx.DatabaseModel.Connection.CreateCommand(update);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch { }
                }

                // Only rows whose stored LxHash differs from GenerateHash are written, so running
                // this a second time changes nothing.
                lx.DatabaseModel.Connection.CreateCommand(@"Select * From Cat_Sku").ExecuteQuery<lx.CatSkuModel>().ForEach(sku =>
                {
                    if (sku.LxHash != sku.GenerateHash())
                    {
                        lx.DatabaseModel.Connection.Execute("Update Cat_Sku Set Lx_Hash = ? Where Id_Sku = ?", sku.GenerateHash(), sku.IdSku);
                    }
                });

                lx.DatabaseModel.Connection.CreateCommand(@"Select * From Cat_Sku_Preco").ExecuteQuery<lx.CatSkuPrecoModel>().ForEach(skuPreco =>
                {
                    if (skuPreco.LxHash != skuPreco.GenerateHash())
                    {
                        lx.DatabaseModel.Connection.Execute("Update Cat_Sku_Preco Set Lx_Hash = ? Where Id_Sku_Preco = ?", skuPreco.GenerateHash(), skuPreco.IdSkuPreco);
                    }
                });
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// As shown, the method returns false whatever its arguments. Every connection passed to it
        /// is treated as intact, and the corruption branches in DoWork are not entered.
        /// </summary>
        public bool IntegrityCheck(SQLiteConnection conn, bool temp_Database = false, int tries = 0, int countTries = 0, bool after = false)
        {
            return false;
        }

        /// <summary>
        /// Loads the batch and date from the first LJV_DATABASE row. Then, on a separate
        /// connection, it records the running service version, the bus settings, the store, the
        /// terminal and the host details in the database.
        /// </summary>
        private void UpdateDatabaseInfo()
        {
            try
            {
                // First() throws on an empty table. The catch then sets the batch to -1, which
                // DoWork treats as an unreadable batch.
                LjvDatabaseModel ljvDatabase = ModelBase<LjvDatabaseModel>.Query<LjvDatabaseModel>().First();
                this._CurrentVersion = ljvDatabase.NumeroLote;
                this._CurrentDateTime = ljvDatabase.DataAtualizacao != null ? (DateTime)ljvDatabase.DataAtualizacao : DateTime.Now.AddDays(-1);
            }
            catch
            {
                this._CurrentVersion = -1;
                this._CurrentDateTime = DateTime.Now.AddDays(-1);
            }

            using (SQLiteConnection conn = new SQLiteConnection(OmniConfiguration.DatabaseFile, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false, SQLite3.ConfigOption.MultiThread))
            {
                try
                {
                    // Creating the table runs in its own transaction, committed before the version
                    // work. A failure there is logged and does not block the parameter updates.
                    conn.BeginTransaction();
                    try
                    {
                        string query = @"CREATE TABLE IF NOT EXISTS HISTORICO_VERSOES(
                                                    ID                         INT      DEFAULT 0 NOT NULL,
                                                    TIPO                       TINYINT  DEFAULT 1 NOT NULL,
                                                    MAJOR                      SMALLINT DEFAULT 0 NOT NULL,
                                                    MINOR                      SMALLINT DEFAULT 0 NOT NULL,
                                                    BUILD                      SMALLINT DEFAULT 0 NOT NULL,
                                                    REVISION                   SMALLINT DEFAULT 0 NOT NULL,
                                                    PRIMEIRA_EXECUCAO_SISTEMA  DATE     DEFAULT (DATETIME('NOW')) NOT NULL,
                                                    ULTIMA_EXECUCAO_SISTEMA    DATE     DEFAULT (DATETIME('NOW')) NOT NULL,
                                                    CONSTRAINT PK_HISTORICO_VERSOES PRIMARY KEY (ID)
                                                );";

                        conn.Execute(query);
                    }
                    catch (Exception e)
                    {
                        this.OnLog(this, "Não foi possível criar a tabela \"HISTORICO_VERSOES\".\r\nErro: " + e.Message);
                    }

                    conn.Commit();
                    conn.BeginTransaction();

                    try
                    {
                        int major = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
                        int minor = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;
                        int build = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;
                        int revision = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision;

                        conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'VERSAO_BELTARO_OMNIPOS_SERVICES'", $"{major}.{minor}.{build}.{revision}");

                        // BUSCA O REGISTRO DA VERSÃO ATUAL
                        HistoricoVersoesModel lastVersion = ModelBase<HistoricoVersoesModel>
                                                               .Query<HistoricoVersoesModel>(it => it.Tipo == 2 &&
                                                                                                   it.Major == major &&
                                                                                                   it.Minor == minor &&
                                                                                                   it.Build == build &&
                                                                                                   it.Revision == revision)
                                                               .FirstOrDefault();

                        // SE NÃO EXISTIR, INSERIR UM NOVO REGISTRO DE HISTÓRICO
                        if (lastVersion == null)
                        {
                            // The new id is one above the highest existing id, read through the
                            // shared model connection; an empty table gives 1.
                            HistoricoVersoesModel lastModel = lx.DatabaseModel.Connection.Table<HistoricoVersoesModel>()
                                                                             .OrderByDescending(it => it.Id)
                                                                             .FirstOrDefault();

                            int idNewLastModel = lastModel == null ? 1 : lastModel.Id + 1;
                            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                            conn.Execute("insert into HISTORICO_VERSOES (Id, Tipo, Major, Minor, Build, Revision, Primeira_Execucao_Sistema, Ultima_Execucao_Sistema) Values (?, ?, ?, ?, ?, ?, ?, ?)",
                                         idNewLastModel, 2, major, minor, build, revision, now, now);
                        }
                        // SE EXISTIR, SOMENTE ATUALIZA A DATA E A HORA DA ÚLTIMA EXECUÇÃO
                        else
                        {
                            conn.Execute("Update HISTORICO_VERSOES Set Ultima_Execucao_Sistema = ? Where Id = ?", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), lastVersion.Id);
                        }
                    }
                    catch (Exception e)
                    {
                        this.OnLog(this, "Não foi possível obter a versão do aplicativo Beltaro.OmniPOS.Services.\r\nErro: " + e.Message);
                    }

                    // Copies the configured app id, primary bus, user, password, store, terminal
                    // and master flag into their LJV_PARAMETRO rows.
                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'UX_POS_APPID'", OmniConfiguration.UxAppId);
                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'UX_SERVICE_BUS'", OmniConfiguration.UxPrimaryBus);
                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'UX_POS_USUARIO'", OmniConfiguration.UxUserName);
                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'UX_POS_SENHA'", OmniConfiguration.UxPassword);

                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'ID_LOJA'", OmniConfiguration.StoreId);
                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'ID_TERMINAL'", OmniConfiguration.TerminalId);
                    conn.Execute(@"UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = ? WHERE TITULO_PARAMETRO = 'INDICA_TERMINAL_MESTRE'", OmniConfiguration.MasterTerminal.ToString());
                    // The terminal row gets the machine name and the host's first IPv4 address.
                    // Any error in this block, including one from these lookups, is swallowed by
                    // the empty catch, so DoWork keeps going.
                    conn.Execute(@"UPDATE LJV_TERMINAL SET HOSTNAME = ?, ENDERECO_IP = ? WHERE ID_TERMINAL = ?",
                                           Environment.MachineName,
                                           Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork).ToString(),
                                           OmniConfiguration.TerminalId);

                    conn.Commit();
                    conn.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Unwraps a maintenance script. It decodes Base64, skips a 17-byte header, requires the
        /// next byte to be 6, skips a 4-byte integer, and returns the length-prefixed UTF-8 string
        /// that follows. Any other layout throws.
        /// </summary>
        private string Decript(string serializedText)
        {
            string ret = "";

            using (MemoryStream ms = new MemoryStream())
            {
                byte[] bytes = Convert.FromBase64String(serializedText);

                // write serialized data into memory stream
                ms.Write(bytes, 0, bytes.Length);
                ms.Flush();

                // reset the memory stream
                ms.Position = 0;

                using (BinaryReader reader = new BinaryReader(ms, Encoding.UTF8, true))
                {
                    // serialization header
                    reader.ReadBytes(17);

                    // the content must be a single string record
                    if (reader.ReadByte() != 6)
                        throw new InvalidDataException("O conteúdo do script não é um texto válido.");

                    reader.ReadInt32();
                    ret = reader.ReadString();
                }
            }

            return ret;
        }

        /// <summary>
        /// Makes sure each named table exists in the live file. A leftover NAME_TMP is renamed into
        /// place; otherwise the table's DDL is read from DatabaseTemp, created as NAME_TMP, filled
        /// from DatabaseTemp, and renamed to NAME after any old NAME is dropped. Returns true for a
        /// null or empty list, and false after logging the step that failed.
        /// </summary>
        private bool VerifyTables(List<string> tables)
        {
            if (tables == null || tables.Count() == 0)
                return true;

            string message = "";
            string sql = "";

            using (var conn = new SQLiteConnection(OmniConfiguration.DatabaseFile, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false, SQLite3.ConfigOption.MultiThread))
            {
                try
                {
                    conn.BeginTransaction();

                    foreach (var table in tables)
                    {
                        sql = "SELECT COUNT(NAME) FROM SQLITE_MASTER WHERE TYPE = 'table' AND NAME = ?";
                        var result = conn.ExecuteScalar<int>(sql, table);

                        if (result <= 0)
                        {
                            sql = "SELECT COUNT(NAME) FROM SQLITE_MASTER WHERE TYPE = 'table' AND NAME = ?";
                            var result_TMP_EXISTS = conn.ExecuteScalar<int>(sql, $"{table}_TMP");

                            // A tabela já foi criada como TMP
                            if (result_TMP_EXISTS > 0)
                            {
                                message = $"Erro ao renomear tabela {table}_TMP";
                                sql = $"ALTER TABLE {table}_TMP RENAME TO {table}";

                                conn.Execute(sql);
                            }
                            else
                            {
                                sql = "SELECT SQL FROM DatabaseTemp.SQLITE_MASTER WHERE TYPE = 'table' AND NAME = ?";
                                query = conn.ExecuteScalar<string>(sql, table);

                                sql = RemoveTrashFromDDL(query);

                                message = $"Erro ao criar a tabela temporária {table}_TMP";
                                // The rename of the table relies on the DDL containing the exact
                                // text "TABLE {table}". RemoveTrashFromDDL first strips brackets
                                // and quotes so that a header such as CREATE TABLE [CAT_X] still
                                // matches.
                                conn.Execute(sql.Replace($"TABLE {table}", $"TABLE {table}_TMP"));

                                sql = string.Empty;
                                message = $"Erro ao inserir os dados na tabela temporária {table}_TMP";
                                sql = $"INSERT INTO {table}_TMP SELECT * FROM DatabaseTemp.{table}";
                                conn.Execute(sql);

                                message = $"Erro ao dropar tabela {table}";
                                sql = $"DROP TABLE IF EXISTS {table}";
                                conn.Execute(sql);

                                message = $"Erro ao renomear tabela {table}_TMP";
                                sql = $"ALTER TABLE {table}_TMP RENAME TO {table}";

                                conn.Execute(sql);
                            }

                            conn.Close();
                        }
                    }
                }
                catch (Exception e)
                {
                    OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - {message}\r\nex:{e.Message}");
                    return false;
                }
                finally
                {
                    conn.Commit();
                }
            }

            return true;
        }

        /// <summary>
        /// Flattens a CREATE statement. Line breaks, tabs, brackets and double quotes become
        /// spaces, "_TMP " becomes a space, and then each pair of spaces becomes one in a single
        /// pass. "CREATE TABLE [CAT_SKU_TMP] (\r\n\tID INT)" becomes "CREATE TABLE CAT_SKU ( ID
        /// INT)", while three spaces in a row leave two.
        /// </summary>
        private string RemoveTrashFromDDL(string sql)
        {
            return sql.Replace("\r\n", " ")
                      .Replace("\r", " ")
                      .Replace("\n", " ")
                      .Replace("\t", " ")
                      .Replace("[", " ")
                      .Replace("]", " ")
                      .Replace("_TMP ", " ")
                      .Replace("\"", " ")
                      .Replace("\"", " ")
                      .Replace("  ", " ");
        }

        /// <summary>
        /// Replaces all rows of one live table with the rows of the same table in the temp file,
        /// attached as DatabaseTemp, in one transaction. Because of SELECT *, both tables need the
        /// same columns in the same order. Returns "" when done or when the live database has no
        /// such table; otherwise it returns the failed step's message plus the error.
        /// </summary>
        private string ExecuteTable(string table)
        {
            using (var conn = new SQLiteConnection(OmniConfiguration.DatabaseFile, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, false, SQLite3.ConfigOption.MultiThread))
            {
                string message = null;

                string sql = "ATTACH DATABASE ? AS DatabaseTemp";
                conn.Execute(sql, OmniConfiguration.DatabaseLocation + "\\Temp_Database.sqlite");
                sql = $"PRAGMA ignore_check_constraints = OFF;";
                conn.Execute(sql);

                conn.BeginTransaction();
                sql = "SELECT SQL FROM SQLITE_MASTER WHERE TYPE = 'table' AND NAME = ?";
                query = conn.ExecuteScalar<string>(sql, table);

                if (query != null)
                {
                    try
                    {
                        sql = RemoveTrashFromDDL(query);

                        message = $"Erro ao excluir registros da tabela {table}";
                        conn.Execute($"DELETE FROM {table} ");

                        message = $"Erro ao inserir os dados na tabela {table}";
                        sql = $"INSERT INTO {table} SELECT * FROM DatabaseTemp.{table}";
                        conn.Execute(sql);
                    }
                    catch (Exception e)
                    {
                        conn.Rollback();

                        return $"{message}\r\n{e.Message}";
                    }
                    finally
                    {
                        conn.Commit();
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Blocks shutdown while the shared DownloadDatabaseInProgress flag is set, logging and
        /// checking every ten seconds, then lets the base class stop.
        /// </summary>
        public override void ServiceStopped()
        {
            while (Base.OmniServiceBase.DownloadDatabaseInProgress == true)
            {
                OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Aguardando término da atualização do banco de dados.");
                Thread.Sleep(10000);
            }

            base.ServiceStopped();
        }

        private void LogMessage(string msg)
        {
            OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - {msg}");
        }

        /// <summary>
        /// Builds the download URL from the second bus, adding a slash when the bus value lacks
        /// one, and resumes from the size of destinationPath + ".part" if that file exists.
        /// StartDownload also renames and extracts, so success here means the file was both
        /// downloaded and extracted. Any exception becomes Resultado false, carrying its message
        /// and exception.
        /// </summary>
        private sc.Database.DownloadFileResult DownloadFile(Guid requestId)
        {
            var response = new sc.Database.DownloadFileResult() { Resultado = true, MensagemErro = string.Empty };

            try
            {
                string fileName = this.destinationPath.Split('\\').Last();
                string target = this.destinationPath + ".part";

                var source = $"{OmniConfiguration.UxSecondBus}{(OmniConfiguration.UxSecondBus.EndsWith("/") ? string.Empty : "/")}api/DatabaseWebAPI/DownloadFile?requestId=" + requestId.ToString();

                var localFile = new FileInfo(target);

                this.StartDownload(localFile.Exists ? localFile.Length : 0, source, target);
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                response.MensagemErro = ex.Message;
                response.OriginalException = ex;
            }

            return response;
        }

        /// <summary>
        /// Opens the download target for appending when some bytes already exist, and otherwise
        /// creates or truncates it; either way other readers and writers are allowed.
        /// </summary>
        internal static FileStream GetFile(long iExistLen, string destinationPath)
        {
            FileStream objFs;
            if (iExistLen > 0)
                objFs = new FileStream(destinationPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            else
                objFs = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            return objFs;
        }

        /// <summary>
        /// Downloads source into target with an HTTP range request, retrying after errors. It then
        /// moves the finished file to destinationPath and runs the extractor on it.
        /// </summary>
        private void StartDownload(long range, string source, string target)
        {
            // Allow 5 tries to resend current request stream if connection close when transferring data 
            int MAX_TRIES = 5;
            int tryTime = 0;
            // sucess stays true until the finally at the end. bufferWhile stays true only after a
            // failed attempt, which sends control back for another try.
            bool sucess = true;

            bool bufferWhile = true;
            while (sucess)
            {
                try
                {
                    double percent = 0;
                    long countProcess = 0;

                    // On a resumed or retried attempt the range is re-read from the part file, so
                    // bytes already written are not requested again. If the file has vanished, the
                    // download restarts from 0.
                    if (range > 0 || tryTime > 0)
                    {
                        FileInfo fi = new FileInfo(target);
                        range = fi.Exists == false ? 0 : fi.Length;
                    }

                    var client = new sc.ClientApiController(source, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId, OmniConfiguration.UxSecondBus, true);
                    client.LoadAuthenticationHeaders(true);

                    var webRequest = client._HttpWebRequest;
                    // AddRange asks for the bytes from range to the end of the file. A server that
                    // honours it answers with 206 Partial Content.
                    webRequest.AddRange((long)range);
                    webRequest.ReadWriteTimeout = 120000;

                    OnLog(this, $"Iniciando Download do banco...");
                    OnLogPercent(this, $"\n[");

                    using (WebResponse webResponse = webRequest.GetResponse())
                    using (Stream stream = webResponse.GetResponseStream())
                    {
                        // A response that is not partial content carries the whole file, so the
                        // partial file is removed. The append below then starts from an empty
                        // file.
                        if (((HttpWebResponse)webResponse).StatusCode != HttpStatusCode.PartialContent)
                        {
                            File.Delete(target);
                        }

                        // percent is the number of 5120-byte reads per one percent of the
                        // response: 51,200,000 bytes gives 10,000 reads / 100 = 100 reads per dot.
                        // An unknown length (-1) makes it negative, so a dot is printed on every
                        // read.
                        percent = webResponse.ContentLength / (double)5120 / 100;

                        using (FileStream fsStream = new FileStream(target, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                        {
                            while (true)
                            {
                                countProcess++;

                                if (countProcess >= percent)
                                {
                                    countProcess = 0;
                                    OnLogPercent(this, ".");
                                }

                                var bytesArr = new byte[5120];

                                // Read returns 0 only at end of stream. Each chunk is flushed, so
                                // an interrupted transfer leaves every written byte in the part
                                // file for the next range.
                                int count = stream.Read(bytesArr, 0, bytesArr.Length);

                                if (count == 0)
                                    break;

                                fsStream.Write(bytesArr, 0, count);
                                fsStream.Flush();
                            }
                        }

                        OnLogPercent(this, "]\n");
                    }

                    bufferWhile = false;
                }
                catch (Exception ex)
                {
                    OnLog(this, "Erro efetuando Download: " + ex.Message);
                    // With MAX_TRIES at 5, the sixth failure rethrows. Earlier failures wait ten
                    // seconds and then try again from the part file's length.
                    tryTime++;
                    if (tryTime > MAX_TRIES)
                    {
                        bufferWhile = false;
                        throw ex;
                    }
                    //Restart: need request the remained data chunk
                    Thread.Sleep((int)(new TimeSpan(0, 0, 10)).TotalMilliseconds);
                }

                if (bufferWhile)
                    continue;

                try
                {
                    //Renomear o arquivo para .json
                    if (File.Exists(destinationPath))
                        File.Delete(destinationPath);

                    // The finished part replaces any old .json at destinationPath.
                    File.Move(target, destinationPath);

                    using (Process proc = new Process())
                    {
                        proc.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "Beltaro.OmniPOS.Service.ExtractDatabase.exe";
                        // The extractor receives four space-separated arguments in this order:
                        // whether a database existed, the current batch, the request id, and
                        // False.
                        proc.StartInfo.Arguments = $"{this._ExistsDatabase} {this._CurrentVersion} {this._RequestId} {false}";
                        proc.StartInfo.UseShellExecute = false;
                        proc.StartInfo.RedirectStandardOutput = true;
                        proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.CreateNoWindow = false;

                        proc.Start();

                        // Read the output stream first and then wait.
                        string output = proc.StandardOutput.ReadToEnd();

                        // Output is redirected, so it has to be drained before WaitForExit. A
                        // child that filled the pipe buffer would otherwise never exit.
                        proc.WaitForExit();

                        // Only a negative exit code counts as failure. Its captured output becomes
                        // the exception message, which DownloadFile turns into a failed result.
                        if (proc.ExitCode < 0)
                            throw new Exception(output);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    // The finally ends the outer loop and deletes the .json whether or not
                    // extraction worked, so a failed extraction needs a new download.
                    sucess = false;
                    File.Delete(destinationPath);
                }
            }
        }

        /// <summary>
        /// Builds the request parameters: store, terminal, batch, a date that defaults to now, and
        /// two version blocks. dir strips "\Database" from the database path, so "X\Database" gives
        /// "X", where the fiscal-files assembly's version is read; without that file the version is
        /// 0.0.0.0. CurrentBatch is always 0, and the store's batch goes in CurrentBatchLoja.
        /// </summary>
        public static sc.DatabaseParameters GetDatabaseParameters(DateTime? currentDateTime = null, int idloja = 0, int idTerminal = 0, int currentVersion = 0)
        {
            string dir = OmniConfiguration.DatabaseLocation.Replace("\\Database", "");

            sc.DatabaseParameters DatabaseParameters = new sc.DatabaseParameters
            {
                IdLoja = idloja,
                IdTerminal = idTerminal,
                CurrentDateTime = currentDateTime ?? DateTime.Now,
                CurrentBatchLoja = currentVersion,
                CurrentBatch = 0,
                VersionPos = File.Exists($"{dir}\\Beltaro.OmniPOS.FiscalFiles.dll") ? new sc.ApplicationVersion()
                {
                    Major = AssemblyName.GetAssemblyName($"{dir}\\Beltaro.OmniPOS.FiscalFiles.dll").Version.Major,
                    Minor = AssemblyName.GetAssemblyName($"{dir}\\Beltaro.OmniPOS.FiscalFiles.dll").Version.Minor,
                    Revision = AssemblyName.GetAssemblyName($"{dir}\\Beltaro.OmniPOS.FiscalFiles.dll").Version.Revision,
                    Build = AssemblyName.GetAssemblyName($"{dir}\\Beltaro.OmniPOS.FiscalFiles.dll").Version.Build
                } :
                new sc.ApplicationVersion
                {
                    Major = 0,
                    Minor = 0,
                    Revision = 0,

                    Build = 0
                },

                VersionPosService = new sc.ApplicationVersion()
                {
                    Major = Assembly.GetExecutingAssembly().GetName().Version.Major,
                    Minor = Assembly.GetExecutingAssembly().GetName().Version.Minor,
                    Revision = Assembly.GetExecutingAssembly().GetName().Version.Revision,

                    Build = Assembly.GetExecutingAssembly().GetName().Version.Build
                }
            };

            return DatabaseParameters;
        }
    }
}
