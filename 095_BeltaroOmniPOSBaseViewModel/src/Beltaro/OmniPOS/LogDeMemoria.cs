/*
 * Records the running application's private memory and its session events (entry, exit, cash
 * register opening and closing) in a SQLite file kept per store and terminal. Every public Log*
 * call goes through one locked Log method. That method first resolves the store and terminal from
 * the main database, opens or creates the log database with its Processo rows and VWLog view, and
 * then writes a Registro (session) row or a Log (event) row. The static _Id links all calls to the
 * current session. A 5-second timer, started after the first successful call, keeps refreshing
 * that session's memory and time. Failures return false and fill ErroNumero/ErroMensagem, while
 * GeracaoMassaDados drives the same Log method to fill the file with synthetic sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.FiscalPrinter;
using Infra_Business = Beltaro.OmniPOS.Base.Business;
using SQLite;
using System.IO;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// All state is static, so the whole process shares one connection, one current session and one
    /// timer.
    /// </summary>
    public class LogDeMemoria
    {
        #region [ Atributos / Propriedades ]
        /// <summary>
        /// Full path of the .adm log database, rebuilt by VerificaBancoDeDados on every Log call
        /// from the store group, store and terminal ids.
        /// </summary>
        static string _BancoDeDados;
        /// <summary>
        /// Opened the first time the file is found or created, and kept open from then on; every
        /// query in this class runs on it.
        /// </summary>
        static SQLiteConnection _Connection;
        /// <summary>
        /// Id of the current Registro row (the session); null means the next Log call starts a new
        /// session row.
        /// </summary>
        static int? _Id;
        /// <summary>
        /// Created lazily by Log; while it runs it calls LogMemoria every 5 seconds.
        /// </summary>
        static System.Timers.Timer _LogMemoryTimer;
        /// <summary>
        /// Id of the LojaTerminalInfo row that new Registro rows point to, set by SaveLojaTerminal.
        /// </summary>
        static int _IdLojaTerminalInfo;
        /// <summary>
        /// Set while GeracaoMassaDados runs so that Log does not start the memory timer for
        /// synthetic data.
        /// </summary>
        static bool _GerandoMassaDados;

        /// <summary>
        /// Filled by GetLojaTerminal from the main database, or with a placeholder when the row is
        /// not found.
        /// </summary>
        static LjvLoja _Loja;
        static LjvTerminal _Terminal;
        static bool _IndicaTerminalMestre;
        /// <summary>
        /// Serializes Log between the timer's thread-pool callback and callers on other threads.
        /// </summary>
        static readonly object _LogLock = new object();
        #endregion

        #region [ Pois Binders ]
        /// <summary>
        /// Last error from Log or its helpers. It is 0 when the exception is not a Win32Exception
        /// and -100 when the application process was not found; Log resets it to null at the start
        /// of each call that gets past the entry check.
        /// </summary>
        public static int? ErroNumero { get; set; }
        public static string ErroMensagem { get; set; }

        /// <summary>
        /// The numeric values matter: Processo.Id is the value minus 1 (EntradaSistema 1 through
        /// FechamentoCaixa 4), Memoria is never stored in Processo, and VerificaProcessos expects
        /// one Processo row per member other than Memoria.
        /// </summary>
        enum TipoLogEnum : int
        {
            Memoria = 1,
            EntradaSistema = 2,
            SaidaSistema = 3,
            AberturaCaixa = 4,
            FechamentoCaixa = 5
        }

        /// <summary>
        /// Single entry point for all log types. dateTime and memoria are optional, so the public
        /// wrappers take the current time and the process's private memory, while GeracaoMassaDados
        /// passes synthetic values.
        /// </summary>
        static bool Log(TipoLogEnum tipoLog, DateTime? dateTime = null, long? memoria = null)
        {
            lock (_LogLock)
            {
            // A repeated entry call while the current session row still exists does nothing and
            // returns true. This check runs before VerificaBancoDeDados and relies on _Connection
            // being set, which is true whenever _Id is non-null.
            if(tipoLog == TipoLogEnum.EntradaSistema && _Id != null)
            {
                if(_Connection.ExecuteScalar<int>(string.Format("Select Count(*) From Registro Where Id = {0}", _Id)) > 0)
                {
                    return true;
                }
            }

            ErroNumero = null;
            ErroMensagem = null;

            // Runs on every call: it reloads store and terminal and opens or creates the database,
            // so a missing file is recreated mid-session.
            if (VerificaBancoDeDados() == false)
            {
                return false;
            }

            try
            {
                // The timestamps below use the 'tt' designator together with 24-hour HH, and that
                // designator's text comes from the current culture.
                dateTime = dateTime ?? DateTime.Now;

                // Looks up the process by the configured application file name without extension
                // and takes the first match. Memory is sampled from that process, not necessarily
                // from the current one.
                var process = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(FiscalFile.Default.ApplicationName)).FirstOrDefault();
                if (process == null)
                {
                    ErroNumero = -100;
                    ErroMensagem  = $"Não foi possível recuperar o processo do \"{Path.GetFileNameWithoutExtension(FiscalFile.Default.ApplicationName)}\"";
                    return false;
                }

                // PrivateMemorySize64 is in bytes; VWLog divides it by 1024 twice to show MB.
                memoria = memoria ?? process.PrivateMemorySize64;

                // First call of a session: the store/terminal row must exist before Registro can
                // reference it. The new session row gets IdExtra 1, and Criacao and DataHora both
                // take the same timestamp (format argument 2 used twice).
                if (_Id == null)
                {
                    if (SaveLojaTerminal() == false)
                    {
                        return false;
                    }

                    _Id = GetNextTableId("Registro");
                    _Connection.Execute(string.Format("Insert Into Registro (Id, IdExtra, IdLojaTerminal, Criacao, DataHora, Memoria) Values ({0}, 1, {1}, '{2:yyyy-MM-dd HH:mm:ss.fff tt}', '{2:yyyy-MM-dd HH:mm:ss.fff tt}', {3})", _Id, _IdLojaTerminalInfo, dateTime, memoria));
                }

                // Memory samples do not create Log rows; they only move the session row's DataHora
                // and Memoria forward.
                if (tipoLog == TipoLogEnum.Memoria)
                {
                    // If the session row was deleted from the file, a fresh session with a new Id
                    // is started so the update below has a row to hit.
                    if (_Connection.ExecuteScalar<int>(string.Format("Select Count(*) From Registro Where Id = {0}", _Id)) == 0)
                    {
                        if (SaveLojaTerminal() == false)
                        {
                            return false;
                        }

                        _Id = GetNextTableId("Registro");
                        _Connection.Execute(string.Format("Insert Into Registro (Id, IdExtra, IdLojaTerminal, Criacao, DataHora, Memoria) Values ({0}, 1, {1}, '{2:yyyy-MM-dd HH:mm:ss.fff tt}', '{2:yyyy-MM-dd HH:mm:ss.fff tt}', {3})", _Id, _IdLojaTerminalInfo, dateTime, memoria));
                    }

                    // Filters on Id only, so every IdExtra copy of the session is updated
                    // together.
                    _Connection.Execute(string.Format("Update Registro Set DataHora = '{0:yyyy-MM-dd HH:mm:ss.fff tt}', Memoria = {1} Where Id = {2}", dateTime, memoria, _Id));
                    return true;
                }
                else
                {
                    // Makes sure the Processo row for this event exists, whose Descricao is the
                    // enum name, for example 'SaidaSistema'.
                    if (_Connection.ExecuteScalar<int>(string.Format("Select Count(*) From Processo Where Descricao = '{0}'", tipoLog.ToString())) == 0)
                    {
                        VerificaProcessos();
                    }

                    int idProcesso = _Connection.ExecuteScalar<int>(string.Format("Select Id From Processo Where Descricao = '{0}'", tipoLog.ToString()));

                    int idLog = GetNextTableId("Log");

                    // Picks which IdExtra copy of the session the event attaches to, keeping Log's
                    // unique (IdRegistro, IdRegistroExtra, IdProcesso) key. Example for session 7:
                    // the first SaidaSistema uses 1; the second finds (7,1) taken, so it creates
                    // copy 2 and uses it. A later second AberturaCaixa finds the highest copy, 2,
                    // free for its process and reuses it instead of creating copy 3.
                    int idRegistroExtra = 1;
                    if (_Connection.ExecuteScalar<int>(string.Format("Select Count(*) From Log Where IdRegistro = {0} And IdProcesso = {1}", _Id, idProcesso)) > 0)
                    {
                        // Only the highest existing copy is checked. If that copy already holds
                        // this process, a new copy is needed.
                        idRegistroExtra = _Connection.ExecuteScalar<int>(string.Format("Select Max(IdExtra) From Registro Where Id = {0}", _Id));
                        if (_Connection.ExecuteScalar<int>(string.Format("Select Count(*) From Log Where IdRegistro = {0} And IdRegistroExtra = {1} And IdProcesso = {2}", _Id, idRegistroExtra, idProcesso)) > 0)
                        {
                            idRegistroExtra++;
                            // The new copy duplicates IdExtra 1's store, creation time, last time
                            // and memory under the next IdExtra, so the foreign key from Log is
                            // satisfied.
                            _Connection.Execute(string.Format("Insert Into Registro (Id, IdExtra, IdLojaTerminal, Criacao, DataHora, Memoria) Select Id, {0}, IdLojaTerminal, Criacao, DataHora, Memoria From Registro Where Id = {1} And IdExtra = 1", idRegistroExtra, _Id));
                        }
                    }

                    // The event row stores its own time and memory; the session row's DataHora and
                    // Memoria are not touched here.
                    _Connection.Execute(string.Format("Insert Into Log (IdRegistro, IdRegistroExtra, IdProcesso, Id, DataHora, Memoria) Values ({0}, {1}, {2}, {3}, '{4:yyyy-MM-dd HH:mm:ss.fff tt}', {5})", _Id, idRegistroExtra, idProcesso, idLog, dateTime, memoria));
                }
            }
            catch (Exception e)
            {
                // Only a Win32Exception, direct or as the inner exception, supplies a code; any
                // other failure reports 0.
                var ex = e as System.ComponentModel.Win32Exception ?? e.InnerException as System.ComponentModel.Win32Exception;
                ErroNumero = ex == null ? 0 : ex.ErrorCode;
                ErroMensagem = e.GetCompleteExceptionMessage();
                return false;
            }

            // Starts the periodic memory sampling after the first successful call of any type. It
            // is skipped while synthetic data is generated, and it is created only once per
            // process.
            if(_GerandoMassaDados == false && _LogMemoryTimer == null)
            {
                _LogMemoryTimer = new System.Timers.Timer();
                _LogMemoryTimer.Interval = 5000;
                _LogMemoryTimer.Elapsed += (sender, e) => LogDeMemoriaTimerFunc();
                _LogMemoryTimer.Enabled = true;
            }

            return true;
            }
        }

        /// <summary>
        /// Disables the timer while sampling so a slow call does not overlap the next tick, then
        /// re-enables it; the return value of LogMemoria is ignored.
        /// </summary>
        private static void LogDeMemoriaTimerFunc()
        {
            _LogMemoryTimer.Enabled = false;
            LogMemoria();
            _LogMemoryTimer.Enabled = true;
        }

        /// <summary>
        /// Updates the current session row with the current time and memory, starting a session if
        /// none exists.
        /// </summary>
        public static bool LogMemoria()
        {
            return Log(TipoLogEnum.Memoria);
        }

        /// <summary>
        /// Opens a session row if none is current and records an EntradaSistema event; it is a
        /// no-op while the current session row exists.
        /// </summary>
        public static bool LogEntradaSistema()
        {
            return Log(TipoLogEnum.EntradaSistema);
        }

        /// <summary>
        /// Records an exit event on the current session. _Id is not cleared here, so later events
        /// attach to the same session.
        /// </summary>
        public static bool LogSaidaSistema()
        {
            return Log(TipoLogEnum.SaidaSistema);
        }

        public static bool LogAberturaCaixa()
        {
            return Log(TipoLogEnum.AberturaCaixa);
        }

        public static bool LogFechamentoCaixa()
        {
            return Log(TipoLogEnum.FechamentoCaixa);
        }
        #endregion

        #region [ Funções Pouco Úteis ]
        /// <summary>
        /// Reads the store id, terminal id and master flag from the Ljv_Parametro table of
        /// Database\Database.sqlite under the application folder, then loads the matching store and
        /// terminal. Placeholders replace rows that are not found, so later code can always read
        /// _Loja and _Terminal.
        /// </summary>
        static bool GetLojaTerminal()
        {
            try
            {
                _Loja = null;
                _Terminal = null;
                _IndicaTerminalMestre = false;

                // The -1000 sentinel survives only when the file is missing. int.TryParse writes 0
                // when parsing fails, including for a null parameter value, so a missing parameter
                // queries id 0.
                int idLoja = -1000;
                int idTerminal = -1000;

                var caminhoBancoDeDados = AppDomain.CurrentDomain.BaseDirectory + @"Database\Database.sqlite";
                if (File.Exists(caminhoBancoDeDados))
                {
                    using (var db = new SQLiteConnection(caminhoBancoDeDados))
                    {
                        var stringIdLoja = db.ExecuteScalar<string>("Select Valor_Parametro From Ljv_Parametro Where Titulo_Parametro = 'ID_LOJA'");
                        var stringIdTerminal = db.ExecuteScalar<string>("Select Valor_Parametro From Ljv_Parametro Where Titulo_Parametro = 'ID_TERMINAL'");
                        // Any value other than case-insensitive "true", including a missing
                        // parameter, leaves the flag false.
                        _IndicaTerminalMestre = db.ExecuteScalar<string>("Select Valor_Parametro From Ljv_Parametro Where Titulo_Parametro = 'INDICA_TERMINAL_MESTRE'")?.ToLower() == "true";

                        int.TryParse(stringIdLoja, out idLoja);
                        int.TryParse(stringIdTerminal, out idTerminal);

                        if(idLoja != -1000)
                        {
                            _Loja = db.Query<LjvLoja>($@"Select * From Ljv_Loja Where Id_Loja = {idLoja}").FirstOrDefault();
                        }

                        if (idTerminal != -1000)
                        {
                            _Terminal = db.Query<LjvTerminal>($@"Select * From Ljv_Terminal Where Id_Terminal = {idTerminal}").FirstOrDefault();
                        }
                    }
                }

                // The placeholder keeps the id that was looked up in its name text, for example
                // "IdLoja = 0" when the parameter was unreadable.
                if(_Loja == null) { _Loja = new LjvLoja() { IdLoja = 0, CodLoja = "null", NomeFantasiaApelido = $"\"IdLoja = {idLoja}\"não encontrado no banco" }; }
                if(_Terminal == null) { _Terminal = new LjvTerminal() { IdTerminal = 0, CodTerminal = "null", DescTerminal = $"\"IdTerminal = {idTerminal}\"não encontrado no banco" }; }
            }
            catch (Exception e)
            {
                var ex = e as System.ComponentModel.Win32Exception ?? e.InnerException as System.ComponentModel.Win32Exception;
                ErroNumero = ex == null ? 0 : ex.ErrorCode;
                ErroMensagem = e.GetCompleteExceptionMessage();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds or creates the LojaTerminalInfo row for the current store group, store and
        /// terminal, and stores its Id in _IdLojaTerminalInfo for new Registro rows.
        /// </summary>
        static bool SaveLojaTerminal()
        {
            try
            {
                if (GetLojaTerminal() == false)
                {
                    return false;
                }

                // The three ids form the lookup key; the codes and names are stored only when the
                // row is first inserted and are not refreshed later.
                if (_Connection.ExecuteScalar<int>(
                    $"Select Count(*) From LojaTerminalInfo Where IdGpEcon = {_Loja.IdGpecon} And IdLoja = {_Loja.IdLoja} And IdTerminal = {_Terminal.IdTerminal}") == 0)
                {
                    _IdLojaTerminalInfo = GetNextTableId("LojaTerminalInfo");
                    // Null texts are stored as empty strings because every column of the table is
                    // NOT NULL; IsMaster is written as 1 or 0.
                    _Connection.Execute("Insert Into LojaTerminalInfo (Id, IdGpEcon, IdLoja, CodLoja, NomeFantasia, IdTerminal, CodTerminal, DescTerminal, IsMaster) Values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        _IdLojaTerminalInfo, _Loja.IdGpecon, _Loja.IdLoja, _Loja.CodLoja ?? "", _Loja.NomeFantasiaApelido ?? "", _Terminal.IdTerminal, _Terminal.CodTerminal ?? "", _Terminal.DescTerminal ?? "", _IndicaTerminalMestre == true ? 1 : 0);
                }
                else
                {
                    _IdLojaTerminalInfo = _Connection.ExecuteScalar<int>(
                    $"Select Id From LojaTerminalInfo Where IdGpEcon = {_Loja.IdGpecon} And IdLoja = {_Loja.IdLoja} And IdTerminal = {_Terminal.IdTerminal}");
                }
            }
            catch (Exception e)
            {
                var ex = e as System.ComponentModel.Win32Exception ?? e.InnerException as System.ComponentModel.Win32Exception;
                ErroNumero = ex == null ? 0 : ex.ErrorCode;
                ErroMensagem = e.GetCompleteExceptionMessage();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills Processo and rebuilds the VWLog view when the row count differs from the number of
        /// loggable event types. It runs on every Log call, but after the first pass it costs only
        /// the count query.
        /// </summary>
        static bool VerificaProcessos()
        {
            // All five enum values; the comparison below subtracts one because Memoria has no
            // Processo row.
            var lista = ((TipoLogEnum[])Enum.GetValues(typeof(TipoLogEnum))).Cast<TipoLogEnum>();

            try
            {
                if (_Connection.ExecuteScalar<int>("Select Count(*) From Processo") != lista.Count() - 1)
                {
                    var insertProcesso = new List<string>();

                    lista.ToList().ForEach(tipoLog =>
                    {
                        if ((int)tipoLog > 1)
                        {
                            // Ids follow the enum value minus 1, matching the joins in the view
                            // and the lookups in Log.
                            insertProcesso.Add(string.Format("Insert Into Processo(Id, Descricao) Values ({0}, '{1}')", (int)tipoLog - 1, tipoLog));
                        }
                    });

                    try
                    {
                        // The view is dropped before it is recreated; the failure when it does not
                        // exist yet is ignored.
                        _Connection.Execute("Drop View VWLog");
                    }
                    catch { }

                    // Each insert runs on its own and failures are ignored, so rows that already
                    // exist (duplicate Id or Descricao) do not stop the rest.
                    foreach (var item in insertProcesso)
                    {
                        try
                        {
                            _Connection.Execute(item);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // VWLog shows one line per session copy: A is Registro, B is LojaTerminalInfo,
                    // and each event type gets its own left-joined Log alias with its time, memory
                    // and memory in MB columns.
                    string viewSelect = "Create View VWLog As\r\n" +
                                        "Select A.Id, A.IdExtra, A.Criacao, A.DataHora, A.Memoria, Round(Round(A.Memoria / 1024, 2)/ 1024, 2) As MemoriaMB ";
                    string viewFrom = "From Registro A \r\n" +
                                       $"Inner Join LojaTerminalInfo B On A.IdLojaTerminal = B.Id ";

                    // Aliases start at C because A and B are taken; with four event types they run
                    // C, D, E, F.
                    char letraJoinIni = 'C';

                    ((TipoLogEnum[])Enum.GetValues(typeof(TipoLogEnum))).Cast<TipoLogEnum>().ToList().ForEach(tipoLog =>
                    {
                        if ((int)tipoLog > 1)
                        {
                            viewSelect += $", \r\n" +
                                          $"{letraJoinIni}.DataHora As DH{tipoLog.ToString()}, {letraJoinIni}.Memoria As Mem{tipoLog.ToString()}, Round(Round({letraJoinIni}.Memoria / 1024, 2)/ 1024, 2) As Mem{tipoLog.ToString()}MB";
                            // Joining on IdRegistroExtra as well as the process keeps each copy's
                            // events on that copy's line.
                            viewFrom += $"\r\n" +
                                        $"Left Join Log {letraJoinIni} On A.Id = {letraJoinIni}.IdRegistro And {letraJoinIni}.IdProcesso = {(int)tipoLog - 1} And A.IdExtra = {letraJoinIni}.IdRegistroExtra";

                            letraJoinIni = GetNextChar(letraJoinIni);
                        }
                    });

                    _Connection.Execute(viewSelect + " \r\n" + viewFrom);
                }
            }
            catch (Exception e)
            {
                var ex = e as System.ComponentModel.Win32Exception ?? e.InnerException as System.ComponentModel.Win32Exception;
                ErroNumero = ex == null ? 0 : ex.ErrorCode;
                ErroMensagem = e.GetCompleteExceptionMessage();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves the per-terminal database path, reuses or opens the connection when the file
        /// exists, and otherwise creates the folder, file, tables and views. Returns false if store
        /// lookup, Processo setup or creation fails.
        /// </summary>
        static bool VerificaBancoDeDados()
        {
            if (GetLojaTerminal() == false)
            {
                return false;
            }

            // Each id is passed through TransName, so group 12, store 5 and terminal 30 give
            // Sys_ma_L_Gz.adm in the Config folder.
            _BancoDeDados = AppDomain.CurrentDomain.BaseDirectory + $@"Config\Sys_{TransName(_Loja.IdGpecon)}_{TransName(_Loja.IdLoja)}_{TransName(_Terminal.IdTerminal)}.adm";

            // Verifica se o banco existe.
            if (File.Exists(_BancoDeDados))
            {
                // Once a connection exists it stays in use even if the computed path changes on a
                // later call.
                if(_Connection == null)
                {
                    _Connection = new SQLiteConnection(_BancoDeDados);
                }

                if(VerificaProcessos() == false)
                {
                    return false;
                }

                return true;
            }

            try
            {
                if (Directory.Exists(Path.GetDirectoryName(_BancoDeDados)) == false)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_BancoDeDados));
                }

                // Opening the connection on a missing path creates the empty file that the scripts
                // below fill.
                _Connection = new SQLiteConnection(_BancoDeDados);
                var listaScripts = new List<string>();

                listaScripts.Add(@"CREATE TABLE LojaTerminalInfo(
                            Id              int            NOT NULL,
                            IdGpEcon        int            NOT NULL,
                            IdLoja          int            NOT NULL,
                            CodLoja         varchar(6)     NOT NULL,
                            NomeFantasia    varchar(40)    NOT NULL,
                            IdTerminal      int            NOT NULL,
                            CodTerminal     varchar(6)     NOT NULL,
                            DescTerminal    varchar(12)    NOT NULL,
                            IsMaster        bit            NOT NULL,
                            CONSTRAINT PK_LojaTerminalInfo PRIMARY KEY (Id)
                        )");

                listaScripts.Add(@"CREATE UNIQUE INDEX IND_PK_LojaTerminalInfo ON LojaTerminalInfo(Id)");


                // (Id, IdExtra) is the key, so one session can have several copies differing only
                // in IdExtra, as Log creates them.
                listaScripts.Add(@"CREATE TABLE Registro(
                            Id                int         NOT NULL,
                            IdExtra           int         NOT NULL,
                            IdLojaTerminal    int         NOT NULL,
                            Criacao           datetime    NOT NULL,
                            DataHora          datetime    NOT NULL,
                            Memoria           int         NOT NULL,
                            CONSTRAINT PK_Registro PRIMARY KEY (Id, IdExtra)
                            FOREIGN KEY(IdLojaTerminal) REFERENCES LojaTerminalInfo(Id) ON INSERT RESTRICT ON DELETE CASCADE ON UPDATE CASCADE
                        )");

                listaScripts.Add(@"CREATE UNIQUE INDEX IND_PK_Registro ON Registro(Id, IdExtra)");

                listaScripts.Add(@"CREATE TABLE Processo(
                            Id           int             NOT NULL,
                            Descricao    varchar(100)    NOT NULL,
                            CONSTRAINT PK_Processo PRIMARY KEY (Id),
                            CONSTRAINT IND_Processo_Descricao  UNIQUE (Descricao)
                        )");

                listaScripts.Add(@"CREATE UNIQUE INDEX IND_PK_Processo ON Processo(Id)");


                // The unique key allows one event of each type per session copy, which is why Log
                // creates new copies for repeats.
                listaScripts.Add(@"CREATE TABLE Log(
                            Id                 int         NOT NULL,
                            IdRegistro         int         NOT NULL,
                            IdRegistroExtra    int         NOT NULL,
                            IdProcesso         int         NOT NULL,
                            DataHora           datetime    NOT NULL,
                            Memoria            int         DEFAULT 0 NOT NULL,
                            CONSTRAINT PK_Log PRIMARY KEY (Id),
                            CONSTRAINT IND_IdRegistro_IdRegistroExtra_IdProcesso  UNIQUE (IdRegistro, IdRegistroExtra, IdProcesso)
                            FOREIGN KEY(IdRegistro, IdRegistroExtra) REFERENCES Registro(Id, IdExtra) ON INSERT RESTRICT ON DELETE CASCADE ON UPDATE CASCADE,
                            FOREIGN KEY(IdProcesso) REFERENCES Processo(Id) ON INSERT RESTRICT ON DELETE CASCADE ON UPDATE CASCADE
                        )");

                listaScripts.Add(@"CREATE UNIQUE INDEX IND_PK_Log ON Log(Id)");

                // Summarizes each store/terminal row with its session count and first and last
                // session creation times, formatted day/month/year.
                listaScripts.Add(@"Create View VWLojaTerminalInfo As Select 
                            A.Id, 
                            A.IdGpEcon, 
                            A.IdLoja, 
                            A.CodLoja, 
                            A.NomeFantasia, 
                            A.IdTerminal, 
                            A.CodTerminal, 
                            A.DescTerminal, 
                            A.IsMaster, 
                            (Select Count(*) From Registro Where IdLojaTerminal = A.Id) As TotalRegistros,
                            (Select StrFTime(""%d/%m/%Y %H:%M:%f"", Min(Criacao)) From Registro Where IdLojaTerminal = A.Id) As PrimeiroRegistro, 
                            (Select StrFTime(""%d/%m/%Y %H:%M:%f"", Max(Criacao)) From Registro Where IdLojaTerminal = A.Id) As UltimoRegistro 
                    From LojaTerminalInfo A
                    Group By A.IdLoja, 
                             A.CodLoja, 
                             A.NomeFantasia, 
                             A.IdTerminal, 
                             A.CodTerminal, 
                             A.DescTerminal");

                // Scripts run in list order, so the tables exist before the view that reads them.
                foreach (var item in listaScripts)
                {
                    _Connection.Execute(item);
                }

                // Fills Processo and creates VWLog on the new file; its return value is not
                // checked here.
                VerificaProcessos();
            }
            catch (Exception e)
            {
                var ex = e as System.ComponentModel.Win32Exception ?? e.InnerException as System.ComponentModel.Win32Exception;
                ErroNumero = ex == null ? 0 : ex.ErrorCode;
                ErroMensagem = e.GetCompleteExceptionMessage();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the log database with qtdeRegistros synthetic days, default 90, each a fixed
        /// script of sessions and events with random memory values. Progress is written to an
        /// INI-style file.
        /// </summary>
        static void GeracaoMassaDados(int? qtdeRegistros = 90)
        {
            // Set before the early return so that Log, called below, never starts the memory
            // timer.
            _GerandoMassaDados = true;

            qtdeRegistros = qtdeRegistros ?? 0;

            if (qtdeRegistros == 0)
            {
                return;
            }

            // Synthetic days start ten years back on today's month and day, at 09:35.
            DateTime dateTime = new DateTime(DateTime.Now.AddYears(-10).Year, DateTime.Now.Month, DateTime.Now.Day, 9, 35, 0);

            var rnd = new Random();

            string log;
            // Progress file, removed before starting and again at the end, so it exists only while
            // generation runs.
            string arquivo = AppDomain.CurrentDomain.BaseDirectory + @"Config\LogMassaDados.est";
            if (File.Exists(arquivo))
            {
                System.IO.File.Delete(arquivo);
            }
            var dataHoraInicioEstimada = DateTime.Now;
            
            ProfileTools.SetProfileString(out log, "Log", "Inicio", dataHoraInicioEstimada.ToString("HH:mm:ss"), arquivo);

            // Each pass is one day. Every "_Id = null" closes the current session, so the next Log
            // call opens a new Registro row; a pass has twenty such resets and therefore adds
            // twenty sessions, the x * 20 used for progress.
            for (var x = 1; x <= qtdeRegistros; x++)
            {
                // Session start values fall between 20 and 45 million bytes.
                long memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(10);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                // Without this reset the next EntradaSistema would return early on the
                // still-current session instead of opening a new one.
                _Id = null;

                dateTime = dateTime.AddMinutes(15);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(12);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(2);
                // Later events in a session add 100 to 945 million bytes to the previous value, so
                // memory only grows inside a session.
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.AberturaCaixa, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(30);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(60);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(15);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(10);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.FechamentoCaixa, dateTime, memoria);

                dateTime = dateTime.AddMinutes(25);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(41);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(35);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(30);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(17);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(11);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.AberturaCaixa, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(23);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(15);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(14);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.FechamentoCaixa, dateTime, memoria);

                dateTime = dateTime.AddMinutes(31);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(5);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(7);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;
                     
                dateTime = dateTime.AddMinutes(27);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(55);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(7);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(9);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(8);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.AberturaCaixa, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(6);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(19);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.FechamentoCaixa, dateTime, memoria);

                dateTime = dateTime.AddMinutes(20);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(15);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(11);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.AberturaCaixa, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(17);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(45);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.FechamentoCaixa, dateTime, memoria);

                dateTime = dateTime.AddMinutes(59);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(61);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(15);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(3);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(19);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                dateTime = dateTime.AddMinutes(27);
                memoria = rnd.Next(20000000, 45000000);
                Log(TipoLogEnum.EntradaSistema, dateTime, memoria);

                dateTime = dateTime.AddMinutes(9);
                memoria += rnd.Next(100000000, 945000000);
                Log(TipoLogEnum.SaidaSistema, dateTime, memoria);
                _Id = null;

                // Moves to the next calendar day and resets the clock to 09:35, whatever time the
                // day's script ended at.
                dateTime = dateTime.AddDays(1);
                dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 9, 35, 0);

                var horaFim = DateTime.Now;

                var tempoCorrido = (int)(horaFim - dataHoraInicioEstimada).TotalSeconds;
                // Linear extrapolation from the passes done so far. Example: 90 passes with 60
                // seconds spent after 10 passes gives 60 * 1800 / 200 = 540 seconds in total.
                var tempoTotal = tempoCorrido * (qtdeRegistros.Value * 20) / (x * 20);

                var dataHoraFimEstimada = dataHoraInicioEstimada.AddSeconds(tempoTotal);

                ProfileTools.SetProfileString(out log, "Log", "DataHoraAtual", horaFim.ToString("HH:mm:ss"), arquivo);
                // Written after every pass, so the file always shows the latest totals and the
                // estimated finish time.
                ProfileTools.SetProfileString(out log, "Log", "TotalRegistros", (x * 20).ToString("#,##0"), arquivo);
                ProfileTools.SetProfileString(out log, "Log", "TempoCorrido", $@"{new TimeSpan(0, 0, tempoCorrido):hh\:mm\:ss}", arquivo);
                ProfileTools.SetProfileString(out log, "Log", "TempoEstimado", $@"{new TimeSpan(0, 0, tempoTotal):hh\:mm\:ss}", arquivo);
                ProfileTools.SetProfileString(out log, "Log", "HoraFinalEstimada", dataHoraFimEstimada.ToString("HH:mm:ss"), arquivo);
                ProfileTools.SetProfileString(out log, "Log", "Faltam", $@"{new TimeSpan(0, 0, (int)(dataHoraFimEstimada - horaFim).TotalSeconds):hh\:mm\:ss}", arquivo);
            }

            if(File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }

            _GerandoMassaDados = false;
        }

        /// <summary>
        /// Turns each decimal digit of the number into a fixed letter, for example 120 into "maz".
        /// Characters that are not digits, such as a leading minus sign, are dropped, so -5 gives
        /// "L".
        /// </summary>
        static string TransName(int trans)
        {
            string result = "";

            var strIdGpEcon = trans.ToString();
            for (int x = 0; x < strIdGpEcon.Length; x++)
            {
                switch (strIdGpEcon[x])
                {
                    case '0':
                        result += "z";
                        break;
                    case '1':
                        result += "m";
                        break;
                    case '2':
                        result += "a";
                        break;
                    case '3':
                        result += "G";
                        break;
                    case '4':
                        result += "o";
                        break;
                    case '5':
                        result += "L";
                        break;
                    case '6':
                        result += "i";
                        break;
                    case '7':
                        result += "d";
                        break;
                    case '8':
                        result += "E";
                        break;
                    case '9':
                        result += "r";
                        break;
                    default:
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the next character code; VerificaProcessos uses it to step join aliases from C
        /// onward.
        /// </summary>
        static char GetNextChar(char c)
        {
            return (char)(c + 1);
        }

        /// <summary>
        /// New ids are the table's current maximum Id plus one; the table name is inserted into the
        /// SQL text as given.
        /// </summary>
        static int GetNextTableId(string table)
        {
            int? idGerado;
            idGerado = null;

            try
            {
                var comando = _Connection.CreateCommand($"Select Max(Id) From {table}");

                idGerado = (comando.ExecuteScalar<int>()) + 1;
            }
            catch
            {
            }

            // Any failure of the query, including a missing connection, gives 1.
            return idGerado ?? 1;
        }

        #endregion
    }
}
