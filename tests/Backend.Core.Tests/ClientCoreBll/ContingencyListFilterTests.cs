using System;
using System.IO;
using System.Linq;
using Backend.Core.Tests.ClientCoreData;
using Beltaro.MIDe.Client.Core.BLL;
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

namespace Backend.Core.Tests.ClientCoreBll
{
    /// <summary>
    /// The contingency screen's list filtered by an emitter's CNPJ (060's Client/GetContingenciaOffFiltros, 083's
    /// autorizacoesPendentesBLL): the filter applies before the list's limit of 100 notes.
    /// </summary>
    [Collection(ClientCoreWorkingDirectory.Name)]
    public class ContingencyListFilterTests : IDisposable
    {
        private readonly string _settingsFile = Path.Combine(AppContext.BaseDirectory, "Settings", Constants.AppSettingsDataBaseFileName);
        private readonly string _savedSettings;

        public ContingencyListFilterTests()
        {
            foreach (var file in Directory.GetFiles(PathExtensions.AppDirectories.DataBase, "ClientDB.sqlite*"))
                File.Delete(file);
            Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
            _savedSettings = File.Exists(_settingsFile) ? File.ReadAllText(_settingsFile) : null;
            File.Delete(_settingsFile);
            ConfigurationAppSettings.Load(new ConfigurationBuilder().Build(), Constants.AppSettingsFileName, Constants.AppSettingsDataBaseFileName);
        }

        public void Dispose()
        {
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

        private static emit Emitente(string cnpj, string nome)
        {
            return new emit { CNPJ = cnpj, xNome = nome, UF = "SP", Permite_Contingencia = 1, Permite_CFe_SAT = 0, UtilizaNovaRegraNT = 0, Estado_Utiliza_CFe_SAT = 0, Utiliza_Integrador_Sefaz = 0 };
        }

        [Fact]
        public void A_CNPJ_filter_finds_its_emitters_pending_note_behind_a_hundred_older_ones_of_another_emitter()
        {
            ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
            using (var db = NewContext())
            {
                var factory = new DatabaseFactory(db);
                factory.GerarDataBase();
                Assert.True(factory.AtualizaDataBase());
                var lojaUm = Emitente("11111111000191", "LOJA UM");
                var lojaDois = Emitente("22222222000191", "LOJA DOIS");
                db.emit.AddRange(lojaUm, lojaDois);
                db.SaveChanges();

                var dia = new DateTime(2026, 3, 2, 9, 0, 0);
                for (int i = 1; i <= 100; i++)
                    db.autorizacoesPendentes.Add(new autorizacoesPendentes { Id_produto = 2, Id_emit = lojaUm.Id_emit, Lx_status = 1, numeroNota = i.ToString(), serie = "1", data = dia.AddMinutes(i), dataLimite = dia.AddDays(1) });
                db.autorizacoesPendentes.Add(new autorizacoesPendentes { Id_produto = 2, Id_emit = lojaDois.Id_emit, Lx_status = 1, numeroNota = "7", serie = "2", data = dia.AddHours(3), dataLimite = dia.AddDays(1) });
                db.SaveChanges();
            }

            using (var db = NewContext())
            {
                var notas = new autorizacoesPendentesBLL(db).GetContigenciaOffFiltros(new filtros { cnpj = "22222222000191" }, 2);

                var nota = Assert.Single(notas);
                Assert.Equal("7", nota.numeroNota);
                Assert.Equal("22222222000191", nota.Cnpj);
            }
        }
    }
}
