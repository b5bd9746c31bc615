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
                return HandleEmissor(part, "IntegracaoEmissorRules", payloadJson);
            }

            public string HandleEmissor(string part, string rules, string payloadJson)
            {
                Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.dll"))
                    .GetType("SqlServer.StandIn").GetMethod("Install").Invoke(null, null);
                var bo = Assembly.LoadFrom(part);
                var dadosEmissor = bo.GetType("Beltaro.MID6601.BO.Classes.Integracao.Emissor.DadosEmissor");
                var rulesType = bo.GetType("Beltaro.MID6601.BO.Classes." + rules);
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

        static AppDomain RulesDomain(string sql, out string database)
        {
            var folder = MonoProgram.NewFolder();
            database = Path.Combine(folder, "MID6601.db");
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")) + sql, connection))
                    command.ExecuteNonQuery();
            }

            var config = Path.Combine(folder, "rules.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(RiaHostBin, "RiaHost.exe.config")).Replace("data source=MID6601.db", "data source=" + database));
            return AppDomain.CreateDomain("IntegracaoEmissorRules", null, new AppDomainSetup { ApplicationBase = RiaHostBin, ConfigurationFile = config });
        }

        /// <summary>
        /// The solution check: GerarEmissor refuses an emitter whose solution is not in MID_SOLUCAO; the MID's own
        /// sync (SyncEmissorByMID, IntegracaoEmissorMIDRules) passes it and stops only at the next check (no product).
        /// </summary>
        [Fact]
        public void AnUnknownSolutionIsRefusedByTheCentralButNotByTheMidsOwnSync()
        {
            var payload = "{ \"Source\": 6, \"validarCamposDoEmissor\": false, \"GrupoEconomico\": { \"Descricao\": \"Grupo Um\" }, "
                + "\"Pessoa\": { \"Tipo\": 2, \"CNPJCPF\": \"11222333000181\", \"RazaoSocialNome\": \"Loja Um Ltda\", \"NomeFantasia\": \"Loja Um\", \"IdSolucao\": 99, "
                + "\"Endereco\": { \"TipoLogradouro\": 23, \"Logradouro\": \"Rua Um\", \"Bairro\": \"Centro\", \"Numero\": \"10\", \"Cep\": \"01001000\", \"CodigoIBGEMunicipio\": 3550308 } }, "
                + "\"Cadastro\": { \"TipoFilial\": 2 }, \"Produtos\": [] }";

            Assert.Equal("DomainException: Valor inválido: Pessoa.IdSolucao.", HandleInSaoPaulo("IntegracaoEmissorRules", payload));
            Assert.Equal("DomainException: Dados do emissor não informados: Produto.", HandleInSaoPaulo("IntegracaoEmissorMIDRules", payload));
        }

        /// <summary>The rules' answer, in a domain of its own (under Mono a domain's EF context finds its named connection once).</summary>
        static string HandleInSaoPaulo(string rules, string payload)
        {
            string database;
            var domain = RulesDomain("INSERT INTO GEO_UNIDADE_FEDERACAO (INATIVO, SIGLA_UF, DESC_UF, ID_PAIS, ID_UF, COD_UF_IBGE) VALUES (0, 'SP', 'São Paulo', 1, 35, '35');"
                + "INSERT INTO GEO_MUNICIPIO (INATIVO, DESC_MUNICIPIO, SIGLA_MUNICIPIO, ID_UF_FK, COD_MUNICIPIO_IBGE, ID_MUNICIPIO) VALUES (0, 'São Paulo', 'SAO PAULO', 35, '3550308', 3550308);", out database);
            try
            {
                var runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
                return runner.HandleEmissor(Part, rules, payload);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// With the emitter's fields validated, a Minas Gerais state registration is checked by its two check digits
        /// (109's ValidationHelper through 085): a valid one passes on to the next check (the unknown solution), one
        /// whose last digit is wrong is refused.
        /// </summary>
        [Fact]
        public void AValidMinasGeraisRegistrationPassesAndAWrongCheckDigitIsRefused()
        {
            Func<string, string> gerarEmissor = ie =>
            {
                string database;
                var domain = RulesDomain("INSERT INTO GEO_UNIDADE_FEDERACAO (INATIVO, SIGLA_UF, DESC_UF, ID_PAIS, ID_UF, COD_UF_IBGE) VALUES (0, 'MG', 'Minas Gerais', 1, 31, '31');"
                    + "INSERT INTO GEO_MUNICIPIO (INATIVO, DESC_MUNICIPIO, SIGLA_MUNICIPIO, ID_UF_FK, COD_MUNICIPIO_IBGE, ID_MUNICIPIO) VALUES (0, 'Belo Horizonte', 'BELO HORIZONTE', 31, '3106200', 3106200);", out database);
                try
                {
                    var runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
                    return runner.HandleEmissor(Part, "{ \"Source\": 6, \"validarCamposDoEmissor\": true, \"GrupoEconomico\": { \"Descricao\": \"Grupo Um\" }, "
                        + "\"Pessoa\": { \"Tipo\": 2, \"CNPJCPF\": \"11222333000181\", \"RazaoSocialNome\": \"Loja Um Ltda\", \"NomeFantasia\": \"Loja Um\", \"IdSolucao\": 99, "
                        + "\"CNAE\": \"4711302\", \"InscricaoEstadual\": \"" + ie + "\", \"Contato\": { \"Email\": \"loja1@example.com\", \"CodigoArea\": \"31\", \"Telefone\": \"30000000\" }, "
                        + "\"Endereco\": { \"TipoLogradouro\": 23, \"Logradouro\": \"Rua Um\", \"Bairro\": \"Centro\", \"Numero\": \"10\", \"Cep\": \"30110000\", \"CodigoIBGEMunicipio\": 3106200 } }, "
                        + "\"Cadastro\": { \"TipoFilial\": 2 }, \"Produtos\": [] }");
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
            };

            Assert.Equal("DomainException: Valor inválido: Pessoa.IdSolucao.", gerarEmissor("062.123.456/0010"));
            Assert.Equal("DomainException: Valor inválido: Pessoa.InscricaoEstadual. Estado MG", gerarEmissor("062.123.456/0011"));
        }

        [Fact]
        public void AnEmitterWhoseCnpjIsNoCnpjIsRefusedAndNothingIsStored()
        {
            string database;
            var domain = RulesDomain("", out database);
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
