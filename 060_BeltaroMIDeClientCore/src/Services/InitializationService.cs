using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Helpers.Initialization;
using Beltaro.MIDe.Client.Core.Hubs;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.Services
{
    /// <summary>
    /// Answers the startup screen: it checks whether the database exists and turns the shared
    /// database status into messages sent live to the browser.
    /// </summary>
    public class InitializationService
    {
        private IHubContext<InitializationHub> _initializationHub;
        private InitializationInfo _initializationInfo;
        private LoggerDelegate _loggerAdapter;
        private IServiceScopeFactory _serviceScopeFactory;

        public InitializationService(IHubContext<InitializationHub> initializationHub,
            IServiceScopeFactory serviceScopeFactory,
            LoggerDelegate loggerAdapter)
        {
            _initializationHub = initializationHub;
            _serviceScopeFactory = serviceScopeFactory;
            _loggerAdapter = loggerAdapter;
            _initializationInfo = new InitializationInfo();
        }

        /// <summary>
        /// Verificar existência da base (SQLite ou SQL Server).
        /// Se a conexão estiver sendo feita para um processo Background, atualiza a propriedade <see cref="ClientParameters.DataBaseStatus"/>
        /// para o status <code>Created</code>, assim o processo consegue prosseguir.
        /// </summary>
        public bool CheckIfDataBaseExists()
        {
            // Essa conexão temporária é necessária para verificar a existência da base usando SQL Server.
            // Caso use a conexão do contexto criado, dará o erro de que a base já existe.
            using (var scope = _serviceScopeFactory.CreateScope())
            {
                var newDbContext = scope.ServiceProvider.GetService<ClientCoreDBContext>();

                // The existence check depends on the provider. SQL Server uses a query, and
                // anything else is treated as SQLite and checked by file.
                if (newDbContext.Database.IsSqlServer())
                {
                    return SQLServerExists(newDbContext);
                }

                return SqliteExists();
            }
        }

        public async Task<InitializationInfo> CheckUpdatingStatusAsync()
        {
            var notExistsMessage = "Redirecionando para a tela de login...";
            var creatingMessage = $"Criando o banco de dados para a versão {VersionInfo.ClientApplicationVersion}";
            var updatingMessage =
                $"Verificando atualização para o banco de dados da versão {VersionInfo.ClientApplicationVersion}";
            var errorMessage = "Ocorreu um erro na aplicação. A criação do banco de dados não foi concluída";

            // This loops until the status is Updated or Created, and also stops on NotExists or
            // Error. There is no wait between checks, so the same message is re-sent for as long
            // as the status stays Creating or Updating.
            while (ClientParameters.DataBaseStatus != DataBaseStatusEnum.Updated &&
                   ClientParameters.DataBaseStatus != DataBaseStatusEnum.Created)
            {
                if (ClientParameters.DataBaseStatus == DataBaseStatusEnum.NotExists)
                {
                    await SendMessageToClientAsync(notExistsMessage);
                    break;
                }

                if (ClientParameters.DataBaseStatus == DataBaseStatusEnum.Creating)
                {
                    await SendMessageToClientAsync(creatingMessage);
                }

                if (ClientParameters.DataBaseStatus == DataBaseStatusEnum.Updating)
                {
                    await SendMessageToClientAsync(updatingMessage);
                }

                if (ClientParameters.DataBaseStatus == DataBaseStatusEnum.Error)
                {
                    await SendErrorMessageToClientAsync(errorMessage);
                    break;
                }
            }

            return _initializationInfo;
        }

        public bool HasErrors()
        {
            if (!string.IsNullOrEmpty(_initializationInfo.ErrorMessage))
            {
                return true;
            }

            return false;
        }

        public async Task SendErrorMessageToClientAsync(string message)
        {
            _initializationInfo.ErrorMessage = message;

            await SendMessageToClientAsync();
        }

        public async Task SendMessageToClientAsync(string message = "")
        {
            if (!string.IsNullOrEmpty(message) && !HasErrors())
            {
                _initializationInfo.Message = message;
            }

            // There is no null check here, unlike DataBaseService, so this class always needs the
            // hub.
            await _initializationHub.Clients.All.SendAsync("ReceiveMessage", _initializationInfo);
        }

        /// <summary>
        /// Verifica a existência do banco de dados.<br/>
        /// <br/>
        /// Caso usando SQLite, a existência do banco de dados é verificada na pasta proveniente
        /// do diretório de instalação desktop do ClientDB.sqlite.<br/>
        /// <br/>
        /// Caso usando SQL Server, através de uma query será verificada a existência do banco:<br/>
        /// Se não existe retorna o campo database_id como NULL, ou seja, não existe o banco.<br/>
        /// Se existe retorna um valor maior que 0, confirma a existência do banco.
        /// </summary>
        public bool SqliteExists()
        {
            var databaseDirectoryPath = PathExtensions.AppDirectories.DataBase;

            // The folder is created as a side effect, so a missing folder simply reports that no
            // file exists.
            if (!Directory.Exists(databaseDirectoryPath))
            {
                Directory.CreateDirectory(databaseDirectoryPath);
            }

            var databaseFilePath = PathExtensions.CombineOSPlatform(
                databaseDirectoryPath, "ClientDB.sqlite");

            return File.Exists(databaseFilePath);
        }

        /// <summary>
        /// Verifica a existência do banco de dados.<br/>
        /// <br/>
        /// Caso usando SQLite, a existência do banco de dados é verificada na pasta proveniente
        /// do diretório de instalação desktop do ClientDB.sqlite.<br/>
        /// <br/>
        /// Caso usando SQL Server, através de uma query será verificada a existência do banco:<br/>
        /// Se não existe retorna o campo database_id como NULL, ou seja, não existe o banco.<br/>
        /// Se existe retorna um valor maior que 0, confirma a existência do banco.
        /// </summary>
        public bool SQLServerExists(ClientCoreDBContext db)
        {
            var hasDatabase = false;
            var databaseId = 0;

            try
            {
                // The database name is fixed as 'ClientDB' and does not come from the configured
                // catalog.
                var getDataBaseId = "SELECT database_id FROM sys.databases WHERE Name = 'ClientDB'";
                _loggerAdapter.LogAsInformation($"Verificando a existência de um banco SQL Server: {getDataBaseId}", "SQLServerExists");

                var command = CreateSqlServerCommand(getDataBaseId, db);
                object result;
                using (command)
                using (command.Connection)
                {
                    result = command.ExecuteScalar();
                }

                if (result != null)
                {
                    // A NULL or non-numeric result leaves databaseId at 0, which counts as no
                    // database.
                    int.TryParse(result.ToString(), out databaseId);
                }

                if (databaseId > 0)
                {
                    hasDatabase = true;
                }
            }
            catch (Exception ex)
            {
                var errorMessage = "Ocorreu um erro ao verificar a existência de um banco SQL Server";
                // Any error reports the database as missing and records the error, so HasErrors
                // becomes true.
                _initializationInfo.ErrorMessage = errorMessage;
                _loggerAdapter.LogAsError(ex, errorMessage, "SQLServerExists");
                hasDatabase = false;
            }

            return hasDatabase;
        }

        private SqlCommand CreateSqlServerCommand(string commandSQL, ClientCoreDBContext db)
        {
            // Usa o catálogo MASTER na connection string para conseguir escutar todos os DBs e trazer o database_id
            var connectionStringBuilder = new SqlConnectionStringBuilder();
            connectionStringBuilder.ConnectionString = db.Database.GetDbConnection().ConnectionString;
            // Clearing the catalog connects to the server's default database. This lets the query
            // run even when ClientDB does not exist yet.
            connectionStringBuilder.InitialCatalog = string.Empty;

            var connection = new SqlConnection
            {
                ConnectionString = connectionStringBuilder.ConnectionString
            };

            var sqlServerCommand = new SqlCommand
            {
                Connection = connection,
                CommandText = commandSQL,
            };

            // The connection opened here is handed back open with the command, and this method
            // does not close it.
            connection.Open();

            return sqlServerCommand;
        }
    }
}
