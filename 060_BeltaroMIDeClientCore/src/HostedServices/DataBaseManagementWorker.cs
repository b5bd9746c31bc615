/*
 * Runs database setup in a background loop until ClientParameters.DataBaseIsReady is true, then
 * stops itself. ExecuteAsync wraps ExecuteRecurrenceAsync. Every 30 seconds that loop either runs
 * StartAsync or, once the flag is set, calls StopAsync and logs the database status. StartAsync
 * opens a DI scope, makes sure the settings database exists, loads it and passes the scoped
 * context to CheckDataBaseIntegrity. HasLoginData and RenameSqliteDbNoAuth are public helpers that
 * use the same scope factory and database directory.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Interfaces;
using Beltaro.MIDe.Client.Core.Helpers.DataBase;
using DanfeGenerator.Interfaces;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public partial class DataBaseManagementWorker : BackgroundService
    {
        private readonly IConfiguration _configuration;
        private readonly ILogger<DataBaseManagementWorker> _logger;
        private readonly IServiceScopeFactory _serviceScopeFactory;

        private void LoadAppSettingsDataBase()
        {
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
        }

        /// <summary>
        /// Only acts when DatabaseTools reports no settings database; an existing configuration is
        /// left untouched.
        /// </summary>
        private void ResolveAppSettingsDataBase()
        {
            var appSettingsDbExists = DatabaseTools.CheckIfAppSettingsDbExists();
            if (!appSettingsDbExists)
            {
                //Caso não exista o AppSettings.Current será criado utilizando o SqlLite default
                ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            }
        }

        private async Task StartAsync()
        {
            // Yielding first means the caller's await completes asynchronously before the
            // synchronous setup below starts.
            await Task.Yield();

            // A fresh scope is created on each run because the database context is a scoped
            // service while the worker lives as long as the host; the context is disposed with the
            // scope.
            using (IServiceScope scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();

                // Resolve must come before Load: on a first start the current settings exist only
                // after Resolve has created the SQLite default.
                ResolveAppSettingsDataBase();

                LoadAppSettingsDataBase();

                CheckDataBaseIntegrity(db);
            }

            await Task.CompletedTask;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.InitializeContextId();

            _logger.LogAsInformation($"Período recorrente: {IntervalConfiguration()}", nameof(ExecuteAsync));
            try
            {
                await ExecuteRecurrenceAsync(stoppingToken);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(ExecuteAsync));
            }
        }

        protected async Task ExecuteRecurrenceAsync(CancellationToken stoppingToken)
        {
            // This yield lets ExecuteAsync hand an incomplete task back to the host, so host
            // startup is not held up by the first pass.
            await Task.Yield();

            // The token is checked only at the top of each pass, so a cancellation during the
            // 30-second delay takes effect when the delay ends.
            while (!stoppingToken.IsCancellationRequested)
            {
                #region log

                if (!ClientParameters.DataBaseIsReady)
                {
                    _logger.LogAsInformation("Database Management (START)", nameof(ExecuteRecurrenceAsync));

                    // Failures are logged and swallowed, and the loop retries after the next delay
                    // while the flag is still false.
                    try
                    {
                        await StartAsync();
                    }
                    catch (Exception ex)
                    {
                        _logger.LogAsError(ex, "Erro inesperado", nameof(ExecuteRecurrenceAsync));
                    }

                    _logger.LogAsInformation("Database Management (END)", nameof(ExecuteRecurrenceAsync));
                }
                else
                {
                    _logger.LogAsInformation("Database Management (STOPPING)", nameof(ExecuteRecurrenceAsync));

                    // BackgroundService.StopAsync cancels stoppingToken, so after this pass's
                    // delay the loop exits and logs STOPPED.
                    await StopAsync(stoppingToken);

                    _logger.LogAsInformation("Database Status = " + ClientParameters.GetDataBaseStatusToString(), nameof(ExecuteRecurrenceAsync));
                }

                #endregion log

                await Task.Delay(IntervalConfiguration());
            }

            _logger.LogAsInformation("Database Management (STOPPED)", nameof(ExecuteRecurrenceAsync));
        }

        protected TimeSpan IntervalConfiguration()
        {
            return TimeSpan.FromSeconds(30);
        }

        public DataBaseManagementWorker(ILogger<DataBaseManagementWorker> logger,
                                        IServiceScopeFactory serviceScopeFactory,
                                        IConfiguration configuration)
        {
            _logger = logger;
            _logger.InitializeContextId();
            _serviceScopeFactory = serviceScopeFactory;
            _configuration = configuration;
        }
        /// <summary>
        /// Returns false without opening a scope when the caller's flag is false. Otherwise it
        /// returns true only if the stored user name, password and main issuer CNPJ are all
        /// non-empty.
        /// </summary>
        public bool HasLoginData(bool dbReadyOrExists)
        {
            if (!dbReadyOrExists)
            {
                return false;
            }

            using (IServiceScope scope = _serviceScopeFactory.CreateScope())
            {
                var db = scope.ServiceProvider.GetService<ClientCoreDBContext>();

                AutenticacaoBLL autenticacaoBLL = new AutenticacaoBLL(db);
                Autenticacao autenticacao = autenticacaoBLL.GetAutenticacao();

                EmissorPrincipalBLL emissorPrincipalBLL = new EmissorPrincipalBLL(db);
                EmissorPrincipal emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();

                bool hasLoginData = !string.IsNullOrEmpty(autenticacao.UserName) && !string.IsNullOrEmpty(autenticacao.Password) && !string.IsNullOrEmpty(emissorPrincipal.CNPJ);
                return hasLoginData;
            }
        }
        /// <summary>
        /// Moves ClientDB.sqlite in the database directory to a file with no extension, e.g.
        /// &lt;dir&gt;/ClientDB.sqlite becomes &lt;dir&gt;/ClientDB_noauth. It does nothing when
        /// the source is absent; File.Move throws IOException if the destination already exists.
        /// </summary>
        public void RenameSqliteDbNoAuth()
        {
            var path = PathExtensions.AppDirectories.DataBase;
            var contextFileName = "ClientDB" + ".sqlite";
            var origem = PathExtensions.CombineOSPlatform(new[] { path, contextFileName });
            var novoArq = contextFileName.Replace(".sqlite", string.Empty) + "_noauth";
            var destino = PathExtensions.CombineOSPlatform(new[] { path, novoArq });

            if (File.Exists(origem))
                File.Move(origem, destino);
        }
    }
}
