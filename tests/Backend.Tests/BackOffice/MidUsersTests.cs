using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's users service (168 TcsUsuarioDS) on the TCS0101_AUTORIZACAO model (156), run by
    /// the RIA host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class MidUsersTests
    {
        const string Service = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioDSDomainService";
        const string User = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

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
                Execute(connection, "INSERT INTO TCS_USUARIO_AUTENTICACAO (NOME_AUTENTICACAO, UID_USUARIO, NOME_CURTO_USUARIO, NOME_USUARIO, INATIVO, VIGENCIA_INICIAL, VIGENCIA_FINAL, DATA_EXPIRACAO_SENHA, EMAIL) VALUES ('ana.fiscal', '11111111-1111-1111-1111-111111111111', 'Ana', 'Ana Fiscal', 0, '2026-01-01 00:00:00', '2027-01-01 00:00:00', '2026-06-01 00:00:00', 'ana@example.com')");
                Execute(connection, "INSERT INTO TCS_APLICACAO (EM_DESENVOLVIMENTO, ID_APLICATIVO, URL, DESCRICAO_APLICACAO, UID_APLICACAO) VALUES (0, 11, 'http://127.0.0.1/mide', 'MIDe', '22222222-2222-2222-2222-222222222222')");
                Execute(connection, "INSERT INTO TCS_EMPRESA_AUTENTICACAO (NOME_EMPRESA, UID_EMPRESA) VALUES ('Loja Centro', '33333333-3333-3333-3333-333333333333')");
                Execute(connection, "INSERT INTO TCS_GRUPO_ACESSO (DESCRICAO_GRUPO, UID_GRUPO_ACESSO) VALUES ('Fiscal', '44444444-4444-4444-4444-444444444444')");
                Execute(connection, "INSERT INTO TCS_USUARIO_ACESSO (DESCRICAO_ACESSO, UID_GRUPO_ACESSO, UID_USUARIO, UID_APLICACAO, UID_EMPRESA) VALUES ('Fiscal da loja', '44444444-4444-4444-4444-444444444444', '11111111-1111-1111-1111-111111111111', '22222222-2222-2222-2222-222222222222', '33333333-3333-3333-3333-333333333333')");
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        static object Scalar(string folder, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        static object NewUser(string email) => new
        {
            UidUsuario = "55555555-5555-5555-5555-555555555555", NomeAutenticacao = "bruno.caixa", NomeUsuario = "Bruno Caixa", NomeCurtoUsuario = "Bruno",
            Inativo = false, VigenciaInicial = "2026-01-01T00:00:00", VigenciaFinal = "2027-01-01T00:00:00", DataExpiracaoSenha = "2026-06-01T00:00:00", Email = email
        };

        [Fact]
        public void QueriesUsersWithTheirAccessesAndSubmitsANewUserThroughTheRiaHost()
        {
            var folder = NewDatabase();

            var users = Run(folder, "query GetTcsUsuarioAutenticacao");
            Assert.True(users.ExitCode == 0, users.Output);
            Assert.Contains("\"NomeAutenticacao\": \"ana.fiscal\"", users.Output);

            var accesses = Run(folder, "query GetTcsUsuarioAcesso");
            Assert.True(accesses.ExitCode == 0, accesses.Output);
            Assert.Contains("\"NomeEmpresa\": \"Loja Centro\"", accesses.Output);
            Assert.Contains("\"DescricaoGrupo\": \"Fiscal\"", accesses.Output);
            Assert.Contains("\"NomeUsuario\": \"Ana Fiscal\"", accesses.Output);

            // As the screen saves a new user: one change set, the user linked to its (required) lists, here
            // one access to the MIDe application and no external identities or profiles.
            var insert = Run(folder, "submit Changes " + Argument(new object[]
            {
                new { Operation = "Insert", Type = User, Entity = NewUser("bruno@example.com"),
                      Associations = new { TcsUsuarioAcessoList = new[] { 1 }, TcsIdentidadeExternaList = new int[0], TcsUsuarioPerfilList = new int[0] } },
                new { Operation = "Insert", Type = "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAcesso",
                      Entity = new { UidUsuario = "55555555-5555-5555-5555-555555555555", UidAplicacao = "22222222-2222-2222-2222-222222222222",
                                     UidEmpresa = "33333333-3333-3333-3333-333333333333", UidGrupoAcesso = "44444444-4444-4444-4444-444444444444", IdAplicativo = 11, DescricaoAcesso = "Caixa",
                                     DescricaoAplicacao = "MIDe", DescricaoGrupo = "Fiscal", NomeEmpresa = "Loja Centro", EmDesenvolvimento = false, NomeUsuario = "Bruno Caixa", NomeAutenticacao = "bruno.caixa", Url = "http://127.0.0.1/mide" },
                      Associations = new { TcsUsuarioAutenticacao = new[] { 0 } } },
            }));
            Assert.True(insert.ExitCode == 0, insert.Output);
            Assert.Equal("Bruno Caixa", Scalar(folder, "SELECT NOME_USUARIO FROM TCS_USUARIO_AUTENTICACAO WHERE NOME_AUTENTICACAO = 'bruno.caixa'"));
            Assert.Equal("Caixa", Scalar(folder, "SELECT DESCRICAO_ACESSO FROM TCS_USUARIO_ACESSO WHERE UID_USUARIO = '55555555-5555-5555-5555-555555555555'"));
        }

        [Fact]
        public void RefusesAUserWhoseEmailIsNotAnAddress()
        {
            var folder = NewDatabase();

            var insert = Run(folder, "submit Changes " + Argument(new object[]
            {
                new { Operation = "Insert", Type = User, Entity = NewUser("bruno.example.com"),
                      Associations = new { TcsUsuarioAcessoList = new int[0], TcsIdentidadeExternaList = new int[0], TcsUsuarioPerfilList = new int[0] } },
            }));
            Assert.NotEqual(0, insert.ExitCode);
            Assert.Contains("Email do Usuário inválido", insert.Output);
            Assert.Equal(0L, System.Convert.ToInt64(Scalar(folder, "SELECT COUNT(*) FROM TCS_USUARIO_AUTENTICACAO WHERE NOME_AUTENTICACAO = 'bruno.caixa'")));
        }
    }
}
