/*
 * Implements the database operations for SQL Server over the shared Entity Framework context:
 * schema update and creation, raw commands, single-value queries and an existence check. Creation
 * and the existence check go through CreateCommand, which opens its own SqlConnection with the
 * catalog cleared, because the ClientDB database may not exist yet. The other operations run on
 * the context's own connection. Update and creation run their scripts inside the context's
 * execution strategy and a transaction, logging each statement before it runs. Backup, the
 * corruption check and vacuum have empty bodies for this engine.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
    /// <summary>
    /// Classe responsavel por gerenciar a conexão como o banco de dados
    /// </summary>
    public class DatabaseSqlServer : Database
    {
        #region Constantes

        /// <summary>
        /// Database name shared by CreateDatabase and the sys.databases lookup in
        /// VerificaSeExisteBancoDeDados, so both target the same database.
        /// </summary>
        private const string DATABASE_NAME = "ClientDB";

        /// <summary>
        /// Prefix for log source names, giving labels such as "DatabaseSqlServer.ExecNonQuery".
        /// </summary>
        private const string _this = "DatabaseSqlServer";

        #endregion

        #region MP-12446 - Atualização

        /// <summary>
        /// Realiza a atualização do banco de dados
        /// </summary>
        /// <returns></returns>
        public override bool AtualizaDataBase()
        {
            // EF Core retrying strategies reject a user-started transaction unless it is begun
            // inside the strategy's delegate, and on a transient failure the delegate may run
            // again from the start, so the transaction is opened inside it.
            return _db.Database.CreateExecutionStrategy().Execute(() =>
            {
                try
                {
                    bool bLog;
                    // The script count only decides whether version info is logged before and
                    // after; an empty list still begins and commits a transaction but writes no
                    // version lines.
                    IList<string> scriptList = GetScriptDatabaseUpdate();
                    bLog = scriptList.Count > 0;
                    #region Comando ALTER database deve ser executado em transacao
                    // The transaction is begun even when there is no script; the
                    // CurrentTransaction check before commit covers the case where none is active
                    // at that point.
                    _db.Database.BeginTransaction();
                    if (bLog)
                    {
                        VersionInfo.LogVersion("Informações da versão antes da atualização:", this._db);
                    }
                    #endregion
                    foreach (var stringSql in scriptList)
                    {
                        // Each statement is logged before it runs, so the last SQL line in the log
                        // is the one that failed.
                        Log.GravaLog("XXXX", _this + ".AtualizaDataBase", " SQL=" + stringSql, true);
                        try
                        {
                            _db.Database.ExecuteSqlRaw(stringSql);
                        }
                        catch (Exception ex)
                        {
                            // A failing statement rolls back everything already run in this pass,
                            // and the method returns false instead of throwing; the outer catch
                            // handles only failures outside this inner try, such as script loading
                            // or version logging.
                            _db.Database.RollbackTransaction();
                            Log.GravaLog("XXXX", "DatabaseSqlite.AtualizaDataBase", "Erro: " + ex.ToString() + " SQL=" + stringSql, true);
                            return false;
                        }
                    }
                    #region Comando ALTER database deve ser executado em transacao
                    if (_db.Database.CurrentTransaction != null)
                    //estava ocorrendo um erro por nao haver nenhum comando para atualizar e a transacao nao existir
                    {
                        _db.Database.CommitTransaction();
                    }

                    if (bLog)
                    {
                        VersionInfo.LogVersion("Informações da versão após atualização:", this._db);
                    }
                    #endregion
                    return true;
                }
                catch (Exception ex)
                {
                    // This rollback runs only when a transaction is still active.
                    if (_db.Database.CurrentTransaction != null)
                    {
                        _db.Database.RollbackTransaction();
                    }
                    Log.GravaLog("XXXX", _this + ".AtualizaDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                    // A bare throw keeps the original stack trace, and the exception then leaves
                    // the execution strategy, which may retry it if it counts as transient.
                    throw;
                }
            });
        }

        /// <summary>
        /// Faz o backup do banco de dados 
        /// </summary>
        public override void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false)
        {
        }

        #endregion

        #region Construtor

        public DatabaseSqlServer(ClientCoreDBContext db) : base(db)
        {

        }

        #endregion

        #region MP-12690 - Gerar Data Base

        /// <summary>
        /// Cria o banco de dados ClientDB com base nas configurações do settings
        /// </summary>
        public void CreateDatabase(int commandTimeout)
        {
            string query = "CREATE DATABASE " + DATABASE_NAME;
            // Passing false clears the initial catalog, so CREATE DATABASE runs against the
            // server's default database, because ClientDB does not exist yet.
            var command = (DbCommand)CreateCommand(query, false);
            // For SqlCommand a timeout of 0 means no time limit, and GerarDataBase passes 0.
            command.CommandTimeout = commandTimeout;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Realiza a criação da base de dados e as suas tabelas
        /// </summary>
        public override void GerarDataBase()
        {
            try
            {
                // Zero is used both for CREATE DATABASE and for the scripts, which removes the
                // command time limit in both.
                int commandTimeout = 0;

                // The database is created before the strategy block and outside any transaction,
                // because SQL Server does not allow CREATE DATABASE inside a user transaction.
                CreateDatabase(commandTimeout);

                _db.Database.CreateExecutionStrategy().Execute(() =>
                {
                    using (var transaction = _db.Database.BeginTransaction())
                    {
                        // The timeout and the date format are set on the context connection that
                        // holds the transaction, so every default script below runs with them.
                        _db.Database.SetCommandTimeout(commandTimeout);
                        SetDateTimeLanguage();

                        try
                        {
                            foreach (string stringSql in GetScriptsDatabaseDefault())
                            {
                                Log.GravaLog("XXXX", _this + ".GerarDataBase", " SQL=" + stringSql, true);
                                _db.Database.ExecuteSqlRaw(stringSql);
                            }
                        }
                        catch
                        {
                            // On any script failure the partial work is rolled back and the
                            // database is dropped with a 180-second timeout, so a later existence
                            // check does not find a half-built ClientDB. The exception then
                            // reaches the outer catch.
                            _db.Database.RollbackTransaction();
                            DropDatabase(180);
                            throw;
                        }

                        // The commit happens only after every default script has succeeded, and
                        // the installed version is logged after the commit.
                        _db.Database.CommitTransaction();
                        VersionInfo.LogVersion("Informações da versão instalada:", _db);
                    }
                });
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".GerarDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }


        /// <summary>
        /// Define o idioma do banco para garantir compatibilidade com as datas utilizadas
        /// </summary>
        public void SetDateTimeLanguage()
        {
            try
            {
                // With ymd, date literals are read in year-month-day order whatever the login
                // language is. The setting lasts for the session, so it must run on the same
                // connection as the scripts.
                string query = "SET DATEFORMAT ymd";
                _db.Database.ExecuteSqlRaw(query);
                Log.GravaLog("XXXX", _this + ".GerarDataBase", " SQL=" + query, true);
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".GerarDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;

            }
        }

        /// <summary>
        ///  Simula timeouts no sql server (auxilia nos testes de reconexão)
        /// </summary>
        private void TimeoutSimulation(ClientCoreDBContext db)
        {
            // The procedure waits for @time milliseconds while holding an exclusive lock on a
            // scratch table. dateadd(ms, @time, 0) converted with style 114 gives the hh:mi:ss:mmm
            // text that WAITFOR DELAY expects, so 40000 becomes 00:00:40:000.
            string query = @"CREATE PROCEDURE SIMULARTIMEOUT(@time int)
                                                           AS
                                                           BEGIN
                                                           declare  @timeToWait varchar (1000)

                                                           set @timeToWait = convert(varchar,dateadd(ms,@time,0),114)

                                                           CREATE TABLE TABELATIMEOUT
                                                           (
                                                           id int
                                                           )

                                                           SELECT * FROM TABELATIMEOUT WITH (TABLOCKX, HOLDLOCK)
                                                           WHERE 0 = 1
                                                           WAITFOR DELAY @timeToWait

                                                           DROP TABLE TABELATIMEOUT

                                                           END";

            string dropProc = "DROP PROCEDURE SIMULARTIMEOUT";

            // The procedure is created in master, and the last statement switches the session back
            // to ClientDB.
            _db.Database.ExecuteSqlRaw("use master");
            _db.Database.ExecuteSqlRaw(query);
            // With a 30-second command timeout and a 40000 ms wait, the EXEC runs 10 seconds past
            // the limit, so the client raises a timeout error.
            _db.Database.SetCommandTimeout(30);
            _db.Database.ExecuteSqlRaw("EXEC dbo.SIMULARTIMEOUT @time = 40000");
            _db.Database.ExecuteSqlRaw(dropProc);
            _db.Database.ExecuteSqlRaw("use ClientDB");
        }
        #endregion

        #region ExecNonQuery - Executa comandos sql dml e ddl

        public override int ExecNonQuery(string sql, string sThread = "")
        {
            try
            {
                string Th;
                // An empty or whitespace-only sThread falls back to the default thread label.
                // Errors are logged under the default label and rethrown.
                if (string.IsNullOrWhiteSpace(sThread)) { Th = "XXXX"; }
                else { Th = sThread; }

                Log.GravaLog(Th, _this + ".ExecNonQuery", " SQL=" + sql, true);
                // Returns the affected-row count that ExecuteSqlRaw reports.
                return _db.Database.ExecuteSqlRaw(sql);
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".ExecNonQuery", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }
        #endregion
        #region ExecGetQuery - Retorna o valor da consulta
        public override string ExecGetQuery(string query, string sThread = "")
        {
            // Only an exactly empty sThread gets the default label here, while ExecNonQuery also
            // treats whitespace as empty.
            Log.GravaLog(sThread == "" ? "XXXX" : sThread, _this + ".ExecGetQuery", " SQL=" + query, true);
            var result = string.Empty;

            try
            {
                // Uses the context's own connection and opens it only if it is closed; the
                // connection is left open afterwards.
                var connection = _db.Database.GetDbConnection();
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                var command = connection.CreateCommand();
                command.CommandText = query;

                //obter o resultado da query de forma mais simples.
                //A consulta deverá ter apenas um resultado em uma única linha e coluna.
                using (var reader = command.ExecuteReader())
                {
                    // Only the first column of the first row is read. No rows gives the empty
                    // string, and a DBNull value also becomes empty through ToString.
                    if (reader.Read())
                    {
                        result = reader[0].ToString();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".ExecGetQuery", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Verificar se existe / ou criar o banco de dados
        /// </summary>
        public override bool VerificaSeExisteBancoDeDados()
        {
            bool retorno = false;
            try
            {
                // Runs through a catalog-less connection from CreateCommand, so the lookup works
                // even when ClientDB is missing.
                string query = $"SELECT database_id FROM sys.databases WHERE Name = '{DATABASE_NAME}'";

                var command = CreateCommand(query, false);

                Log.GravaLog("XXXX", _this + ".VerificaSeExisteBancoDeDados", " SQL=" + query, true);
                // ExecuteScalar returns null when no row matches, which leaves databaseId at 0 and
                // the result false; any id above 0 means the database exists.
                object valor = command.ExecuteScalar();
                int databaseId = 0;
                if (valor != null)
                {
                    int.TryParse(valor.ToString(), out databaseId);
                }
                retorno = databaseId > 0;

            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".VerificaSeExisteBancoDeDados", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                // Any exception, such as a connection failure, is logged and returned as false,
                // the same value as a missing database.
                retorno = false;
            }
            return retorno;
        }

        private void DropDatabase(int commandTimeout)
        {
            // EnsureDeleted drops the database named in the context's connection string, and the
            // timeout set here stays on the context for later commands.
            _db.Database.SetCommandTimeout(commandTimeout);
            _db.Database.EnsureDeleted();
        }

        /// <summary>
        /// Builds a new SqlConnection from the context's connection string and returns the command
        /// with that connection already open, so ownership of the open connection passes to the
        /// caller along with the command.
        /// </summary>
        private SqlCommand CreateCommand(string commandSQL, bool dataBaseExists)
        {
            var builder = new SqlConnectionStringBuilder();
            builder.ConnectionString = _db.Database.GetDbConnection().ConnectionString;

            if (!dataBaseExists)
            {
                // An empty InitialCatalog lets the login succeed even when the target database
                // does not exist.
                builder.InitialCatalog = string.Empty;
            }

            var connection = new SqlConnection()
            { ConnectionString = builder.ConnectionString };

            var command = new SqlCommand();
            command.Connection = connection;
            command.CommandText = commandSQL;
            connection.Open();

            return command;
        }

        /// <summary>
        /// The corruption check has no work to do for SQL Server, so a DatabaseFactory call here
        /// returns with sTabela unchanged.
        /// </summary>
        public override void ExecGetQueryBDCorrompido(ref string sTabela, string sThread)
        {

        }
        /// <summary>
        /// Vacuum has no work to do for SQL Server, so this body is empty.
        /// </summary>
        public override void ExecutaVacum()
        {

        }
    }
}
