/*
 * Implements the database operations for SQLite over the shared context, treating the database as
 * the file ClientDB.sqlite in the application's database folder. Existence is a file check, and
 * creation makes an empty file, sets WAL mode and runs the default scripts without a transaction.
 * Raw commands and single-value queries run on the context's connection. The query path also looks
 * for a dated corruption marker and, when one is found, tags its log line with the backup name
 * recorded by BackupAntesAtualizacao. ExecGetQueryBDCorrompido counts rows table by table, so
 * sTabela names the entry being read if a count throws.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using static Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions;

namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
    public partial class DatabaseSqlite : Database
    {
        /// <summary>
        /// Prefix for log source names, giving labels such as "DatabaseSqlite.ExecNonQuery".
        /// </summary>
        private const string _this = "DatabaseSqlite";

        public DatabaseSqlite(ClientCoreDBContext db) : base(db)
        {

        }

        public override string ExecGetQuery(string query,string sThread="")
        {
            string strBD = AppDirectories.DataBase;
            // Builds today's marker name with month and day padded to two digits, the same file
            // name that the VACUUM paths write on a malformed image.
            string MsgCorrompido = "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                                  DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT";
            string sBanco = "";
            if (File.Exists(CombineOSPlatform(strBD, MsgCorrompido)))
            {
                // When the marker is present, ARQUIVO_BACKUP.txt must exist, or this throws; its
                // first line, if any, is only added to the log line.
                var linhas = File.ReadAllLines(CombineOSPlatform(strBD, "ARQUIVO_BACKUP.txt"));
                if (linhas.Length > 0)
                    sBanco = linhas[0];
            }
            if (sThread == "") { sThread = "XXXX"; }
            Log.GravaLog(sThread, _this + ".ExecGetQuery", " SQL=" + query + (sBanco == "" ? "" : " SQLite=" + sBanco), true);
            string result = string.Empty;

            // Opens the context's connection only if it is closed, but closes it after reading
            // even if it was already open before the call.
            DbConnection connection = _db.Database.GetDbConnection();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            DbCommand dbCommand = connection.CreateCommand();
            dbCommand.CommandText = query;

            DbDataReader dbDataReader = dbCommand.ExecuteReader();
            // Only the first column of the first row is read, and no rows gives the empty string.
            if (dbDataReader.Read())
            {
                result = dbDataReader[0].ToString();
            }

            if (connection.State == ConnectionState.Open)
            {
                connection.Close();
            }

            return result;
        }



        public override void ExecGetQueryBDCorrompido(ref string sTabela,string sThread)
        {
            // Entries with a WHERE clause are appended after FROM, so "Lote WHERE ID_NOTA IS NOT
            // NULL" runs as SELECT COUNT(*) FROM Lote WHERE ID_NOTA IS NOT NULL.
            foreach (string varTabela in new List<String> { "autorizacoesPendentes", "autorizacoesPendentes where lx_status IS NOT NULL",
                        "notaProcessoIncompleto", "notaProcessoIncompleto WHERE LX_STATUS_NOTA IS NOT NULL",
                        "notassolicitadas", "notassolicitadas WHERE ERRO IS NOT NULL",
                        "RetornoAutorizacoes", "RetornoAutorizacoes WHERE SITUACAO IS NOT NULL",
                        "RetornoAutorizacoes" + " WHERE CodStatus IN('M0009', 'M0013', 'M0014', 'M0015', 'M0019', 'M0034') AND situacao IN(1, 5)", "json", "json WHERE NUMERONOTA IS NOT NULL", "administradoras", "autenticacao", "comunicacoes",
                        "comunicacoesHist", "configuracoes", "contingenciaOffHistSet", "dadosPagamentoCartao", "emissorPrincipal",
                        "emit", "emit where CNPJ IS NOT NULL", "erros_SAT", "Excesso", "fabricantes_autorizados", "fabricantes_autorizados WHERE NOME_FABRICANTE IS NOT NULL",
                        "historicoJson", "hostComunicacaoSAT",
                        "IntegracaoSAP", "Lote", "Lote WHERE ID_NOTA IS NOT NULL",
                        "modeloSAT",
                        "requisicaoIntegrador", "requisicaoIntegrador WHERE CNPJ IS NOT NULL",
                        "requisicaoSAT", "requisicaoSAT WHERE NROSERIESAT IS NOT NULL", "RetornoTempoMedio",
                        "status_sefaz", "RetornoConsulta" })
            {
                OpenDbConnection();
                try
                {
                    // sTabela is set before each query, so when a count throws, the exception
                    // propagates with sTabela naming the failing entry. After a full pass it holds
                    // the last entry, "RetornoConsulta".
                    sTabela = varTabela;
                    string query = "SELECT COUNT(*) FROM " + varTabela;
                    DbCommand dbCommand = _db.Database.GetDbConnection().CreateCommand();
                    dbCommand.CommandText = query;

                    using (DbDataReader dbDataReader = dbCommand.ExecuteReader())
                    if (dbDataReader.Read())
                    {
                        string result = dbDataReader[0].ToString();
                        if (sThread == "") { sThread = "XXXX"; }
                        Log.GravaLog(sThread, _this + ".ExecGetQuery", " SQL=" + query + " Qtde=" + result, false);
                    }
                }
                finally
                {
                    // The reader and the connection are closed whether the count succeeds or throws.
                    CloseDbConnection();
                }
            }
        }

        public override int ExecNonQuery(string sql,string sThread="") 
        {
            // Only an exactly empty label gets the default. There is no catch here, so failures
            // propagate to the caller.
            if (sThread == "") { sThread = "XXXX"; };
            
            Log.GravaLog(sThread, _this + ".ExecNonQuery", " SQL=" + sql, true);
            return _db.Database.ExecuteSqlRaw(sql);
        }

        public override void ExecutaVacum()
        {
            Log.GravaLog("XXXX", _this + ".ExecutaVacum", " Executando", true);
            try
            {
                _db.Database.ExecuteSqlRaw("VACUUM");
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".ExecutaVacum", " Erro" + ex.Message, true);
                // Uses the same malformed-image check and dated marker as ExecuteVacuumCommand,
                // but the log line records only the exception message.
                if (ex.ToString().Contains("The database disk image is malformed"))
                {
                    string arquivo = "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT";
                    File.WriteAllText(CombineOSPlatform(AppDirectories.Log, Environment.MachineName, arquivo), "Banco");
                }
            }
            Log.GravaLog("XXXX", _this + ".ExecutaVacum", " Finalizado", true);
        }

        public override void GerarDataBase()
        {
            string pathBase = AppDirectories.DataBase;
            string baseDados = CombineOSPlatform(pathBase, "ClientDB.sqlite");
            try
            {
                // File.Create makes the file, or truncates an existing one to zero bytes, and
                // Close releases the handle so SQLite can open it.
                File.Create(baseDados).Close();
                ExecuteJournalModeCommand();
                // The scripts run without a transaction, so a failure leaves the earlier
                // statements applied. The error is rethrown as a new Exception that carries only
                // the message.
                foreach (var stringSql in GetScriptsDatabaseDefault())
                {
                    Log.GravaLog("XXXX", _this + ".GerarDataBase", " SQL=" + stringSql, true);
                    _db.Database.ExecuteSqlRaw(stringSql);
                }
                VersionInfo.LogVersion("Informações da versão instalada:", this._db);
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".GerarDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw new Exception(ex.Message);
            }
        }

        public override bool VerificaSeExisteBancoDeDados()
        {
            var myPathBase = AppDirectories.DataBase;
            // The folder is created if it is missing, but the database file itself is not, so a
            // false result leaves an empty folder behind.
            if (!Directory.Exists(myPathBase))
            {
                Directory.CreateDirectory(myPathBase);
            }
            bool retorno = File.Exists(CombineOSPlatform(myPathBase, "ClientDB.sqlite"));
            return retorno;
        }
    }
}
