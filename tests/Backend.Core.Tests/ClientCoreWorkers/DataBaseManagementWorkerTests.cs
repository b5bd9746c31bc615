using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Backend.Core.Tests.ClientCoreData;
using Beltaro.MIDe.Client.Core;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.HostedServices;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Backend.Core.Tests.ClientCoreWorkers
{
    /// <summary>
    /// The database worker at a start with a database already there, which the other workers wait for
    /// (ClientParameters.DataBaseIsReady): a database with the sign-in data is updated and becomes ready; a SQLite
    /// database without them is set aside (ClientDB_noauth) so the setup starts over.
    /// </summary>
    [Collection(ClientCoreWorkingDirectory.Name)]
    public class DataBaseManagementWorkerTests : IDisposable
    {
        private readonly string _settingsFile = Path.Combine(AppContext.BaseDirectory, "Settings", Constants.AppSettingsDataBaseFileName);
        private readonly string _savedSettings;
        private readonly string _databaseFile = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.DataBase, "ClientDB.sqlite");
        private readonly string _noAuthFile = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.DataBase, "ClientDB_noauth");

        public DataBaseManagementWorkerTests()
        {
            foreach (var file in Directory.GetFiles(PathExtensions.AppDirectories.DataBase, "ClientDB*"))
                File.Delete(file);
            Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
            _savedSettings = File.Exists(_settingsFile) ? File.ReadAllText(_settingsFile) : null;
            File.Delete(_settingsFile);
            ConfigurationAppSettings.Load(new ConfigurationBuilder().Build(), Constants.AppSettingsFileName, Constants.AppSettingsDataBaseFileName);
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(_noAuthFile);
            File.Delete(_settingsFile);
            if (_savedSettings != null)
                File.WriteAllText(_settingsFile, _savedSettings);
            ConfigurationAppSettings.DataBaseOptions = null;
            ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.NotExists);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public async Task At_start_an_existing_database_is_updated_when_it_holds_the_sign_in_and_set_aside_when_not(bool comLogin)
        {
            ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
            using (var db = new ClientCoreDBContext(new DbContextOptionsBuilder<ClientCoreDBContext>().Options))
            {
                var factory = new DatabaseFactory(db);
                factory.GerarDataBase();
                Assert.True(factory.AtualizaDataBase());
                if (comLogin)
                {
                    var autenticacao = db.autenticacao.First();
                    autenticacao.UserName = "loja.um";
                    autenticacao.Password = Util.Criptografa("Segredo1");
                    db.emissorPrincipal.Add(new EmissorPrincipal { CNPJ = "11222333000181" });
                    db.SaveChanges();
                }
            }
            SqliteConnection.ClearAllPools();
            ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.NotExists);

            var services = new ServiceCollection();
            services.AddLogging();
            services.AddSingleton<IConfiguration>(new ConfigurationBuilder().Build());
            services.AddClientEFCoreDbContext();
            services.AddHostedService<DataBaseManagementWorker>();
            using (var provider = services.BuildServiceProvider())
            {
                var worker = provider.GetServices<IHostedService>().OfType<DataBaseManagementWorker>().Single();
                await worker.StartAsync(CancellationToken.None);
                try
                {
                    for (var i = 0; i < 120 && !ClientParameters.DataBaseIsReady && !File.Exists(_noAuthFile); i++)
                        await Task.Delay(250);
                }
                finally
                {
                    using (var stop = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
                        await worker.StopAsync(stop.Token);
                }
            }

            if (comLogin)
            {
                Assert.Equal(DataBaseStatusEnum.Updated, ClientParameters.DataBaseStatus);
                Assert.True(File.Exists(_databaseFile));
                Assert.False(File.Exists(_noAuthFile));
            }
            else
            {
                Assert.False(ClientParameters.DataBaseIsReady);
                Assert.True(File.Exists(_noAuthFile));
                Assert.False(File.Exists(_databaseFile));
            }
        }
    }
}
