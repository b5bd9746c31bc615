using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Backend.Core.Tests.ClientCoreData;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Backend.Core.Tests.ClientCoreBll
{
    /// <summary>
    /// The NFC-e issue's service-note rule (083's NFCe, as NFCeController's Autoriza calls it): a Paraná issuer
    /// whose state takes no service notes (Permite_Nota_Servico, as the central sends it) gets MC065 for a sale with
    /// a service item, before anything is sent to the central.
    /// </summary>
    [Collection(ClientCoreWorkingDirectory.Name)]
    public class NFCeServiceNoteTests : IDisposable
    {
        private const string Cnpj = "12345678000195";
        private readonly string _settingsFile = Path.Combine(AppContext.BaseDirectory, "Settings", Constants.AppSettingsDataBaseFileName);
        private readonly string _savedSettings;

        public NFCeServiceNoteTests()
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

        [Fact]
        public async Task A_Parana_sale_with_a_service_item_is_refused_when_the_state_takes_no_service_notes()
        {
            ConfigurationAppSettings.ConfigureDataBase(DataBaseType.SqLite, new SqLiteConfigurationOptions());
            ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
            using (var db = NewContext())
            {
                var factory = new DatabaseFactory(db);
                factory.GerarDataBase();
                Assert.True(factory.AtualizaDataBase());
                var emissor = new DadosEmissor { CnpjCpf = Cnpj, UF = "PR", Ambiente = 2, Ambiente_Homologacao = 1, Permite_Nota_Servico = 0, Estado_Utiliza_CFe_SAT = 0 };
                db.emit.Add(new emit { CNPJ = Cnpj, xNome = "LOJA PR", UF = "PR", Permite_Contingencia = 0, Permite_CFe_SAT = 0, UtilizaNovaRegraNT = 0, Estado_Utiliza_CFe_SAT = 0, Utiliza_Integrador_Sefaz = 0, dadosEmissor = JsonSerializer.Serialize(emissor) });
                db.autenticacao.RemoveRange(db.autenticacao);
                db.comunicacoes.RemoveRange(db.comunicacoes);
                db.comunicacoes.Add(new Comunicacoes { URL = "http://127.0.0.1:9/" });
                db.autenticacao.Add(new Autenticacao { UserName = "loja.pr", Password = Util.Criptografa("Segredo1"), applicationId = "22222222-2222-2222-2222-222222222222" });
                db.SaveChanges();
            }

            RetornoPadrao retorno;
            using (var db = NewContext())
            {
                var nfce = new NFCe(db, new LoggerDelegate(NullLogger.Instance), null);
                retorno = await nfce.AutorizaAsync(new DadosNFCe
                {
                    CNPJ = Cnpj, tpAmb = 2, serie = 1, nNF = 8, tipoemissao = 0,
                    dhEmi = DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz"),
                    ItemNFCeList = new[] { new ItemNFCe { nItem = 1, cProd = "001", xProd = "INSTALACAO", cListServ = "14.06" } }
                });
            }

            Assert.True(retorno.cStat == "MC065", retorno.cStat + " " + retorno.xMotivo);
            Assert.Equal("não permite Notas de Serviço", retorno.xMotivo);
            using (var db = NewContext())
                Assert.False(db.notassolicitadas.Any(n => n.cnpj == Cnpj && n.numeroNota == 8));
        }
    }
}
