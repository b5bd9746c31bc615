using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Beltaro.Tools;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The security back office's authorization service (153) on its model (156), run by the RIA host
    /// stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class AuthorizationServiceTests
    {
        const string Service = "Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "153_BeltaroTCS0101BO", "bin", "Debug", "Beltaro.TCS0101.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);

        /// <summary>A JSON value as one command-line argument (quotes escaped as the runtime reads them).</summary>
        static string Argument(object value) => "\"" + JsonConvert.SerializeObject(value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "156_BeltaroTCS0101AUTORIZACAOEDM", "Model", "TCS0101_AUTORIZACAO.sql")));
                Execute(connection, "INSERT INTO TCS_USUARIO_AUTENTICACAO VALUES ('maria', '0f8fad5b-d9cb-469f-a165-70867728950e', 'Maria', 'Maria Silva', 0, '2020-01-01 00:00:00', '2099-12-31 00:00:00', '2099-12-31 00:00:00', 'maria@example.com')");
                Execute(connection, "INSERT INTO TCS_OBJETO_AUTORIZACAO VALUES ('7c9e6679-7425-40de-944b-e07fc1f90ae7', 1, 'Vendas', 'VND', NULL)");
                Execute(connection, "INSERT INTO TCS_TRANSACAO_AUTORIZACAO VALUES ('1b4e28ba-2fa1-11d2-883f-0016d3cca427', '7c9e6679-7425-40de-944b-e07fc1f90ae7', 'VND01', 'Venda balcao', 1, 'TVND01', 0, NULL)");
                Execute(connection, "INSERT INTO TCS_TRANSACAO_AUTORIZACAO VALUES ('3f2504e0-4f89-11d3-9a0c-0305e82c3301', '7c9e6679-7425-40de-944b-e07fc1f90ae7', 'VND02', 'Troca', 1, 'TVND02', 0, NULL)");
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        [Fact]
        public void QueriesAndSubmitsUsersAndTransactionsThroughTheRiaHost()
        {
            var folder = NewDatabase();

            var users = Run(folder, "query GetTcsUsuarioAutenticacaoNoAssociations");
            Assert.True(users.ExitCode == 0, users.Output);
            Assert.Contains("\"NomeAutenticacao\": \"maria\"", users.Output);
            Assert.Contains("\"NomeCurtoUsuario\": \"Maria\"", users.Output);

            var insert = Run(folder, "submit Insert Beltaro.TCS0101.BO.TcsAutorizacao.TcsUsuarioAutenticacao " + Argument(new
            {
                UidUsuario = "6ba7b810-9dad-11d1-80b4-00c04fd430c8", NomeAutenticacao = "joao", NomeUsuario = "Joao Souza", NomeCurtoUsuario = "Joao",
                Inativo = true, VigenciaInicial = "2021-01-01", VigenciaFinal = "2030-01-01", DataExpiracaoSenha = "2030-01-01", Email = "joao@example.com"
            }));
            Assert.True(insert.ExitCode == 0, insert.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT NOME_USUARIO || '/' || INATIVO FROM TCS_USUARIO_AUTENTICACAO WHERE NOME_AUTENTICACAO = 'joao'", connection))
                    Assert.Equal("Joao Souza/1", command.ExecuteScalar());
            }

            var search = new EntitySearch("TcsTransacaoAutorizacao");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "ClasseNome"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "TVND02"));
            var transactions = Run(folder, "query GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations "
                + Argument(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search })));
            Assert.True(transactions.ExitCode == 0, transactions.Output);
            Assert.Contains("\"DescTransacao\": \"Troca\"", transactions.Output);
            Assert.DoesNotContain("Venda balcao", transactions.Output);
        }

        [Fact]
        public void SignsAKnownUserInOnlyForAnAccessTheUserHolds()
        {
            // Maria holds one access: application A, company C, group G (048's MID asks a token per access it reads).
            var folder = NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                Execute(connection, "INSERT INTO TCS_APLICACAO VALUES (0, 6600, NULL, 'MIDe', 'a0a0a0a0-0000-0000-0000-000000000001')");
                Execute(connection, "INSERT INTO TCS_EMPRESA_AUTENTICACAO VALUES ('Loja Centro', 'c0c0c0c0-0000-0000-0000-000000000001')");
                Execute(connection, "INSERT INTO TCS_GRUPO_ACESSO VALUES ('Fiscal', 'e0e0e0e0-0000-0000-0000-000000000001')");
                Execute(connection, "INSERT INTO TCS_USUARIO_ACESSO VALUES ('Fiscal na loja', 'e0e0e0e0-0000-0000-0000-000000000001', '0f8fad5b-d9cb-469f-a165-70867728950e', 'a0a0a0a0-0000-0000-0000-000000000001', 'c0c0c0c0-0000-0000-0000-000000000001')");
            }

            var accesses = Run(folder, "query GetTcsUsuarioAcesso");
            Assert.True(accesses.ExitCode == 0, accesses.Output);
            Assert.Contains("\"NomeAutenticacao\": \"maria\"", accesses.Output);
            Assert.Contains("\"NomeEmpresa\": \"Loja Centro\"", accesses.Output);

            string application = Argument("a0a0a0a0-0000-0000-0000-000000000001"), group = Argument("e0e0e0e0-0000-0000-0000-000000000001");
            var token = Run(folder, "invoke AuthenticateUser " + Argument("maria") + " " + application + " " + Argument("c0c0c0c0-0000-0000-0000-000000000001") + " " + group);
            Assert.True(token.ExitCode == 0, token.Output);
            Assert.Matches("[0-9a-f]{8}-[0-9a-f]{4}-", token.Output);

            // Another company: no such access, so no token.
            var refused = Run(folder, "invoke AuthenticateUser " + Argument("maria") + " " + application + " " + Argument("c0c0c0c0-0000-0000-0000-000000000002") + " " + group);
            Assert.NotEqual(0, refused.ExitCode);
            Assert.Contains("sem acesso", refused.Output);
        }

        const string ProfileService = "Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilDomainService";

        [Fact]
        public void QueriesAndSubmitsProfilesAndTheirFilterExpressionsThroughTheRiaHost()
        {
            // A profile with a transaction filter whose stored search (COMANDO_FILTRO) is "FILIAIS.UF == SP".
            var folder = MonoProgram.NewFolder();
            var database = Path.Combine(folder, "TCS0101.db");
            var stored = new EntitySearch("Filiais");
            stored.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "FILIAIS.UF"));
            stored.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            stored.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "SP"));
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "155_BeltaroTCS0101EDM", "Model", "TCS0101.sql")));
                Execute(connection, "INSERT INTO TCS_PERFIL VALUES (0, 'Gerente', 0, NULL, 1)");
                using (var command = new SQLiteCommand("INSERT INTO TCS_FILTRO (DESC_FILTRO, INATIVO, INDICA_USO_BELTARO, ID_FILTRO, COMANDO_FILTRO, PUBLICO, LX_TIPO_FILTRO, UID_OBJETO) "
                    + "VALUES ('Lojas', 0, 0, 10, @comando, 1, 2, '7c9e6679-7425-40de-944b-e07fc1f90ae7')", connection))
                {
                    command.Parameters.AddWithValue("@comando", SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { stored }));
                    command.ExecuteNonQuery();
                }
                Execute(connection, "INSERT INTO TCS_PERFIL_TRANSACAO_FILTRO VALUES (NULL, 10, 1)");
            }
            (int ExitCode, string Output) Profiles(string arguments) =>
                MonoProgram.Run(RiaHost, "\"" + Part + "\" " + ProfileService + " " + arguments, folder);

            var profiles = Profiles("query GetTcsPerfilNoAssociations");
            Assert.True(profiles.ExitCode == 0, profiles.Output);
            Assert.Contains("\"DescPerfil\": \"Gerente\"", profiles.Output);

            var insert = Profiles("submit Insert Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil " + Argument(new { IdPerfil = 2, DescPerfil = "Estoquista", Inativo = true, IndicaPerfilBeltaro = false }));
            Assert.True(insert.ExitCode == 0, insert.Output);

            // A comparison added to the filter through the profile service's view is written into COMANDO_FILTRO
            // after the stored one, joined by its condition, and takes the filter's next Id.
            var expression = Profiles("submit Insert Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView "
                + Argument(new { Id = 0, IdFilter = 10, Condition = "||", Field = "FILIAIS.UF", Operator = "==", Value = "RJ", ParentId = (int?)null }));
            Assert.True(expression.ExitCode == 0, expression.Output);
            Assert.Contains("\"Id\": 2", expression.Output);

            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT DESC_PERFIL || '/' || INATIVO FROM TCS_PERFIL WHERE ID_PERFIL = 2", connection))
                    Assert.Equal("Estoquista/1", command.ExecuteScalar());
                using (var command = new SQLiteCommand("SELECT COMANDO_FILTRO FROM TCS_FILTRO WHERE ID_FILTRO = 10", connection))
                {
                    var search = Assert.Single(SerializationManager<List<EntitySearch>>.StringToObject((string)command.ExecuteScalar()));
                    Assert.Equal("Filiais", search.EntityName);
                    Assert.Equal("Field FILIAIS.UF Operator == Value SP Condition || Field FILIAIS.UF Operator == Value RJ",
                        string.Join(" ", search.Expressions.Select(e => e.Name + " " + e.Value)));
                }
            }

            var view = Profiles("query GetTcsFiltroExpressaoViewNoAssociations");
            Assert.True(view.ExitCode == 0, view.Output);
            Assert.Contains("\"Value\": \"SP\"", view.Output);
            Assert.Contains("\"Condition\": \"||\"", view.Output);

            // Deleting the first comparison leaves the second one alone, with no condition before it.
            var delete = Profiles("submit Delete Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView "
                + Argument(new { Id = 1, IdFilter = 10, Condition = (string)null, Field = "FILIAIS.UF", Operator = "==", Value = "SP", ParentId = (int?)null }));
            Assert.True(delete.ExitCode == 0, delete.Output);
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT COMANDO_FILTRO FROM TCS_FILTRO WHERE ID_FILTRO = 10", connection))
                    Assert.Equal("Field FILIAIS.UF Operator == Value RJ", string.Join(" ",
                        SerializationManager<List<EntitySearch>>.StringToObject((string)command.ExecuteScalar()).Single().Expressions.Select(e => e.Name + " " + e.Value)));
            }
        }

        [Fact]
        public void ListsAModuleOnceAndNotWhenTheUsersOwnRuleDeniesIt()
        {
            // Maria's profile allows Caixa and Estoque (rule 2); her own rules deny Caixa (1) and allow Estoque.
            var folder = NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "155_BeltaroTCS0101EDM", "Model", "TCS0101.sql")));
                Execute(connection, "INSERT INTO TCS_USUARIO (UID_USUARIO, NOME_USUARIO) VALUES ('0f8fad5b-d9cb-469f-a165-70867728950e', 'Maria')");
                Execute(connection, "INSERT INTO TCS_PERFIL VALUES (0, 'Gerente', 0, NULL, 1)");
                Execute(connection, "INSERT INTO TCS_USUARIO_PERFIL VALUES ('0f8fad5b-d9cb-469f-a165-70867728950e', 1)");
                Execute(connection, "INSERT INTO TCS_MODULO (UID_MODULO, DESC_MODULO, INATIVO) VALUES ('a1a1a1a1-0000-0000-0000-000000000001', 'Caixa', 0), ('a1a1a1a1-0000-0000-0000-000000000002', 'Estoque', 0)");
                Execute(connection, "INSERT INTO TCS_MODULO_DO_GRUPO VALUES (1, 'a1a1a1a1-0000-0000-0000-000000000001'), (1, 'a1a1a1a1-0000-0000-0000-000000000002')");
                Execute(connection, "INSERT INTO TCS_PERFIL_REGRA_MODULO (ID_PERFIL_REGRA_MODULO, LX_REGRA_ACESSO_MODULO, ID_PERFIL_FK, UID_MODULO) VALUES (1, 2, 1, 'a1a1a1a1-0000-0000-0000-000000000001'), (2, 2, 1, 'a1a1a1a1-0000-0000-0000-000000000002')");
                Execute(connection, "INSERT INTO TCS_USUARIO_REGRA_MODULO (LX_REGRA_ACESSO_MODULO, ID_USUARIO_REGRA_MODULO, UID_USUARIO_FK, UID_MODULO) VALUES (1, 1, '0f8fad5b-d9cb-469f-a165-70867728950e', 'a1a1a1a1-0000-0000-0000-000000000001'), (2, 2, '0f8fad5b-d9cb-469f-a165-70867728950e', 'a1a1a1a1-0000-0000-0000-000000000002')");
            }

            var modules = MonoProgram.Run(RiaHost, "\"" + Part + "\" Beltaro.TCS0101.BO.TcsModulo.TcsModuloDomainService query GetTcsModuloByUserAccess "
                + Argument("0f8fad5b-d9cb-469f-a165-70867728950e") + " 1", folder);
            Assert.True(modules.ExitCode == 0, modules.Output);
            Assert.Equal(new[] { "Estoque" }, JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(modules.Output).Select(m => (string)m["DescModulo"]));
        }
    }
}
