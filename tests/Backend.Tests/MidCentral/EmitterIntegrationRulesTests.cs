using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// 168's emitter integration rules (IntegracaoEmissorRules), called as 130's api/Integracao GerarEmissor calls them,
    /// in an application domain configured as the RIA host stand-in (its SQLite connections and the SQL Server
    /// stand-in) on a MID6601 database made from 091's SQL.
    /// </summary>
    public class EmitterIntegrationRulesTests
    {
        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static string RiaHostBin => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug");

        /// <summary>Runs in the configured domain: the rules' HandleEmissor on a payload given as JSON.</summary>
        public sealed class Runner : MarshalByRefObject
        {
            public string HandleEmissor(string part, string payloadJson)
            {
                Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.dll"))
                    .GetType("SqlServer.StandIn").GetMethod("Install").Invoke(null, null);
                var bo = Assembly.LoadFrom(part);
                var dadosEmissor = bo.GetType("Beltaro.MID6601.BO.Classes.Integracao.Emissor.DadosEmissor");
                var rulesType = bo.GetType("Beltaro.MID6601.BO.Classes.IntegracaoEmissorRules");
                var payload = Assembly.Load("Newtonsoft.Json").GetType("Newtonsoft.Json.JsonConvert")
                    .GetMethod("DeserializeObject", new[] { typeof(string), typeof(Type) }).Invoke(null, new object[] { payloadJson, dadosEmissor });
                try
                {
                    rulesType.GetMethod("HandleEmissor", new[] { dadosEmissor }).Invoke(Activator.CreateInstance(rulesType), new[] { payload });
                    return "accepted";
                }
                catch (TargetInvocationException e)
                {
                    return e.InnerException.GetType().Name + ": " + e.InnerException.Message;
                }
            }
        }

        [Fact]
        public void AnEmitterWhoseCnpjIsNoCnpjIsRefusedAndNothingIsStored()
        {
            var folder = MonoProgram.NewFolder();
            var database = Path.Combine(folder, "MID6601.db");
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")), connection))
                    command.ExecuteNonQuery();
            }

            var config = Path.Combine(folder, "rules.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(RiaHostBin, "RiaHost.exe.config")).Replace("data source=MID6601.db", "data source=" + database));
            var domain = AppDomain.CreateDomain("IntegracaoEmissorRules", null, new AppDomainSetup { ApplicationBase = RiaHostBin, ConfigurationFile = config });
            try
            {
                var runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
                var answer = runner.HandleEmissor(Part,
                    "{ \"Source\": 6, \"GrupoEconomico\": { \"Descricao\": \"Grupo Um\" }, \"Pessoa\": { \"Tipo\": 2, \"CNPJCPF\": \"11222333000182\", "
                    + "\"RazaoSocialNome\": \"Loja Um Ltda\", \"NomeFantasia\": \"Loja Um\", \"InscricaoEstadual\": \"110042490114\", \"CNAE\": \"4711302\", \"IdSolucao\": 1 }, "
                    + "\"Cadastro\": { \"TipoFilial\": 2 }, \"Produtos\": [ { \"Id\": 1 } ] }");

                Assert.Equal("DomainException: Valor inválido: Pessoa.CNPJCPF.", answer);
            }
            finally
            {
                AppDomain.Unload(domain);
            }

            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT COUNT(*) FROM MID_PFJ", connection))
                    Assert.Equal(0L, command.ExecuteScalar());
            }
        }
    }
}
