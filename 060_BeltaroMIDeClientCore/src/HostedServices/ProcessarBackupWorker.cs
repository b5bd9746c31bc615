/*
 * Every thirty minutes, this copies the application's SQLite database to ClientDB_Backup.sqlite
 * inside the folder named by configuracoes.pathBackup. ExecuteRecurrenceAsync skips the cycle when
 * the context is not SQLite or no path is set. GerarBackup normalizes the folder and creates it.
 * BackupSqlite copies through the context's own connection with SQLite's online backup. Failures
 * are logged and not rethrown, so the next cycle simply tries again.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Data.Common;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Representa os processos de Backup.
    /// </summary>
    public class ProcessarBackupWorker : BackgroundRecurrentWorker
    {
        #region Contructors
        private readonly ILogger<ProcessarBackupWorker> _logger;

        public ProcessarBackupWorker(
            ILogger<ProcessarBackupWorker> logger,
            IServiceScopeFactory serviceScopeFactory,
            IHttpClientEvo httpClientEvo
            ) : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();
        }

        #endregion

        #region Private Methods
        private void BackupSqlite(ClientCoreDBContext db, string backupDestinationPath)
        {
            // The EF context's own connection is the backup source. The as cast matches because
            // ExecuteRecurrenceAsync only calls in for SQLite contexts.
            var srcConnection = db.Database.GetDbConnection() as SqliteConnection;
            var dstConnection = new SqliteConnection($"DataSource ={backupDestinationPath}");
            try
            {
                // Opened only when closed, then closed again on both success and failure, so the
                // connection is left closed after every attempt.
                if (srcConnection.State == System.Data.ConnectionState.Closed)
                    srcConnection.Open();

                srcConnection.BackupDatabase(dstConnection);
                srcConnection.Close();

                _logger.LogAsInformation($"Backup do banco de dados realizado em {backupDestinationPath}", nameof(BackupSqlite));
            }
            catch
            {
                srcConnection.Close();
                _logger.LogAsInformation("Falha ao tentar realizar o backup. Uma nova tentativa será realizada em breve.", nameof(BackupSqlite));
            }
        }

        private void GerarBackup(string path, ClientCoreDBContext db)
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                    return;

                // Normalised to the platform separator and a trailing separator before CombineOSPlatform
                // builds the final path.
                path = path.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);

                // The empty-path check above guarantees there is a last character to compare. For
                // example, "C:/bkp" on Windows ends as "C:\bkp\".
                if (!path.Substring(path.Length - 1).Equals(Path.DirectorySeparatorChar.ToString()))
                    path += Path.DirectorySeparatorChar;

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // With a fixed name, every cycle writes to the same file, so the backup holds only
                // the latest copy.
                var databaseFileName = "ClientDB_Backup.sqlite";

                var fullPath = PathExtensions.CombineOSPlatform(path, databaseFileName);

                BackupSqlite(db, fullPath);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(GerarBackup));
            }
        }

        private void ProcessarBackup(ClientCoreDBContext db, string pathBackup)
        {
            _logger.LogAsInformation("Processar Backup (START)", nameof(ProcessarBackup));
            GerarBackup(pathBackup, db);
            _logger.LogAsInformation("Processar Backup (END)", nameof(ProcessarBackup));
        }
        #endregion

        #region Protected Methods
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            #region Ignora processo caso não seja SQLite
            if (!db.Database.IsSqlite())
                return;
            #endregion

            #region Obter configurações
            var configuracoesBLL = new configuracoesBLL(db);
            var config = configuracoesBLL.GetConfiguracoesDTO();
            #endregion

            #region Ignora processo caso não exista caminho para backup
            // A null or empty pathBackup turns backups off without logging anything.
            if (string.IsNullOrEmpty(config.pathBackup))
                return;
            #endregion

            ProcessarBackup(db, config.pathBackup);

            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            // Runs every thirty minutes.
            return TimeSpan.FromMinutes(30);
        }
        #endregion
    }
}
