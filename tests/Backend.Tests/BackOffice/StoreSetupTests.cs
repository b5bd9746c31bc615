using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The store setup data services (065) on the POS model (104), run by the RIA host stand-in against a
    /// SQLite POS database with the rows the test makes.
    /// </summary>
    public class StoreSetupTests
    {
        const string Indicators = "Beltaro.AppLojaSetup.BV.IndicadoresLoja.IndicadoresLojaDomainService";
        const string Parameters = "Beltaro.AppLojaSetup.BV.ParametrosLoja.ParametrosLojaDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "065_BeltaroAppLojaSetupBV", "bin", "Debug", "Beltaro.AppLojaSetup.BV.dll");

        static (int ExitCode, string Output) Run(string folder, string service, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + service + " " + arguments, folder, timeoutMs: 120000);

        [Fact]
        public void SavesASellersGoalAndReadsItAndTheStoreParametersThroughTheRiaHost()
        {
            var folder = PosDatabase.New();

            var insert = Run(folder, Indicators, "submit Insert Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvMetaVendedor \"{'IdMetaValor':1,'IdVendedor':7,'PorcValorTotal':12.5}\"");
            Assert.True(insert.ExitCode == 0, insert.Output);
            using (var connection = PosDatabase.Open(folder))
            using (var command = new SQLiteCommand("SELECT PORC_VALOR_TOTAL FROM LJV_META_VENDEDOR WHERE ID_META_VALOR = 1 AND ID_VENDEDOR = 7", connection))
                Assert.Equal(12.5m, System.Convert.ToDecimal(command.ExecuteScalar()));

            var goals = Run(folder, Indicators, "search GetLjvMetaVendedorByEntitySearchId \"\"");
            Assert.True(goals.ExitCode == 0, goals.Output);
            Assert.Contains("\"IdVendedor\": 7", goals.Output);
            Assert.Contains("\"PorcValorTotal\": 12.5", goals.Output);

            var store = Run(folder, Parameters, "search GetPosParametroLojaByEntitySearchId \"\"");
            Assert.True(store.ExitCode == 0, store.Output);
            Assert.Contains("\"Filial\": \"LOJA TESTE\"", store.Output);
            Assert.Contains("\"IdGerenteLoja\": 1", store.Output);
            Assert.Contains("\"IdOperacaoVenda\": 1", store.Output);
        }
    }
}
