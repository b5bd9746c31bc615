using System;
using System.IO;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace Backend.Core.Tests.ClientCoreData
{
    /// <summary>
    /// The Client Core's database layer (132's settings, 071's ClientCoreDBContext, 021's DAL) as its
    /// database worker drives it: the settings file chooses the provider and the file, 021 creates and
    /// updates ClientDB.sqlite, and the DAL saves and reads through the context. Both the settings and
    /// the database live beside the assemblies (Settings/, DataBase/), so these tests share one
    /// collection with every other test that touches them.
    /// </summary>
    [Collection(ClientCoreWorkingDirectory.Name)]
    public class ClientCoreDatabaseTests : IDisposable
    {
        private readonly string _settingsFile = Path.Combine(AppContext.BaseDirectory, "Settings", Constants.AppSettingsDataBaseFileName);
        private readonly string _savedSettings;

        public ClientCoreDatabaseTests()
        {
            // A first start: no database yet (021 creates it only when it is absent).
            foreach (var file in Directory.GetFiles(PathExtensions.AppDirectories.DataBase, "ClientDB.sqlite*"))
                File.Delete(file);
            Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
            _savedSettings = File.Exists(_settingsFile) ? File.ReadAllText(_settingsFile) : null;
            File.Delete(_settingsFile);
            ConfigurationAppSettings.Load(new ConfigurationBuilder().Build(), Constants.AppSettingsFileName, Constants.AppSettingsDataBaseFileName);
        }

        public void Dispose()
        {
            // Closes the pooled connections, so the database file is whole and free for the next test.
            SqliteConnection.ClearAllPools();
            File.Delete(_settingsFile);
            if (_savedSettings != null)
                File.WriteAllText(_settingsFile, _savedSettings);
            ConfigurationAppSettings.DataBaseOptions = null;
        }

        private static ClientCoreDBContext NewContext()
        {
            return new ClientCoreDBContext(new DbContextOptionsBuilder<ClientCoreDBContext>().Options);
        }

        [Fact]
        public void The_default_SQLite_settings_give_a_database_that_021_creates_and_the_DAL_saves_to_and_reads_from()
        {
            // What the database worker does on a first start: no settings file yet, so SQLite's default.
            ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();

            var databaseFile = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.DataBase, "ClientDB.sqlite");
            Assert.Equal(Constants.EntityFrameworkCoreSqliteProvider, ConfigurationAppSettings.DataBaseOptions.ProviderName);
            Assert.Equal("DataSource=" + databaseFile, ConfigurationAppSettings.DataBaseOptions.ConnectionString);

            int id;
            using (var db = NewContext())
            {
                var factory = new DatabaseFactory(db);
                factory.GerarDataBase();
                Assert.True(factory.AtualizaDataBase());
                Assert.True(factory.VerificaSeExisteBancoDeDados());

                var nota = new notassolicitadasDAL(db).Novo_Registro(new notassolicitadas
                {
                    id_produto = 1,
                    data_solicitacao = new DateTime(2024, 5, 6, 7, 8, 9),
                    cnpj = "12345678000199",
                    numeroNota = 4321,
                    serie = 7,
                    Tempo_Processamento = ""
                });
                id = nota.id_nota;
                Assert.True(id > 0);
            }

            Assert.True(File.Exists(databaseFile));
            using (var db = NewContext())
            {
                var lida = new notassolicitadasDAL(db).GetBydId(id);
                Assert.Equal(4321, lida.numeroNota);
                Assert.Equal(7, lida.serie);
                Assert.Equal("12345678000199", lida.cnpj);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), lida.data_solicitacao);
                Assert.Null(lida.data_finalizacao);
                // The scripts' own rows are there for the model to read too.
                Assert.NotEmpty(db.modeloSAT);
            }
        }

        [Fact]
        public void A_new_database_keeps_the_leading_zeros_of_the_SAT_A10_homologation_state_registration()
        {
            ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();

            using (var db = NewContext())
            {
                var factory = new DatabaseFactory(db);
                factory.GerarDataBase();
                Assert.True(factory.AtualizaDataBase());
            }
            using (var db = NewContext())
            {
                // The 2.6.03 step writes the state registration of model 15 as text, zeros and all.
                Assert.Equal("000052619494", db.modeloSAT.Single(m => m.Id_modeloSAT == 15).IeHomologacao);
            }
        }

        [Fact]
        public void A_settings_record_saved_as_new_keeps_its_MFE_timeout_and_compaction_date()
        {
            ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();

            using (var db = NewContext())
            {
                var factory = new DatabaseFactory(db);
                factory.GerarDataBase();
                Assert.True(factory.AtualizaDataBase());

                var dados = db.configuracoes.AsNoTracking().Single(c => c.Id_configuracoes == 1);
                dados.tempoTimeOutMFE = 45;
                dados.DataCompactacao = new DateTime(2024, 5, 6);
                new configuracoesDAL(db).Save(dados);
            }
            using (var db = NewContext())
            {
                var salvo = new configuracoesDAL(db).GetBydId(2);
                Assert.Equal(45, salvo.tempoTimeOutMFE);
                Assert.Equal(new DateTime(2024, 5, 6), salvo.DataCompactacao);
            }
        }

        [Fact]
        public void Settings_naming_the_SQLite_file_by_its_full_path_give_a_database_there()
        {
            var databaseFile = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.DataBase, "ClientDB.sqlite");
            File.WriteAllText(_settingsFile, System.Text.Json.JsonSerializer.Serialize(new { ProviderName = Constants.EntityFrameworkCoreSqliteProvider, ConnectionString = "DataSource=" + databaseFile }));
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();

            Assert.Equal("DataSource=" + databaseFile, ConfigurationAppSettings.DataBaseOptions.ConnectionString);
            using (var db = NewContext())
                new DatabaseFactory(db).GerarDataBase();
            Assert.True(File.Exists(databaseFile));
        }

        [Fact]
        public void Settings_naming_another_provider_fail_at_the_first_use_of_the_context()
        {
            File.WriteAllText(_settingsFile, "{ \"ProviderName\": \"Npgsql.EntityFrameworkCore.PostgreSQL\", \"ConnectionString\": \"Host=127.0.0.1\" }");

            using (var db = NewContext())
            {
                var erro = Assert.Throws<InvalidOperationException>(() => db.Database.GetDbConnection());
                Assert.Contains("Npgsql.EntityFrameworkCore.PostgreSQL", erro.Message);
            }
        }
    }

    /// <summary>
    /// Tests that use the Client Core's Settings/ and DataBase/ folders beside the assemblies run one at a time.
    /// </summary>
    [CollectionDefinition(Name)]
    public class ClientCoreWorkingDirectory
    {
        public const string Name = "Client Core working directory";
    }
}
