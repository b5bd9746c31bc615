using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using Backend.Tests.SmallPrograms;
using Beltaro.Security;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The portal's sign-in (154) served by the IIS stand-in from a copy of its site, with users in the Membership
    /// stand-in's settings and their access in the authorization database made from 156's SQL, as the README starts it.
    /// </summary>
    public class PortalSignInTests
    {
        static readonly Cryptography Cpt = new Cryptography();

        static string NewSite()
        {
            var site = MonoProgram.NewFolder();
            Copy(Path.Combine(MonoProgram.RepoDirectory, "154_BeltaroTCS0101BOWebAPI", "bin", "Debug"), site);
            var config = Path.Combine(site, "Web.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("users=\"\"", "users=\"maria.souza:Segredo1;joao.lima:Outro2;pedro.alves:Senha3;ana.costa:Senha4\""));
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(site, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "156_BeltaroTCS0101AUTORIZACAOEDM", "Model", "TCS0101_AUTORIZACAO.sql")));
                AddUser(connection, "maria.souza", "Maria", "Maria Souza", false, DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1));
                AddUser(connection, "pedro.alves", "Pedro", "Pedro Alves", true, DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1));
                AddUser(connection, "ana.costa", "Ana", "Ana Costa", false, DateTime.Today.AddYears(-1), DateTime.Today.AddDays(-1));
            }
            return site;
        }

        static void AddUser(SQLiteConnection connection, string login, string shortName, string name, bool inactive, DateTime from, DateTime to)
        {
            using (var command = new SQLiteCommand("INSERT INTO TCS_USUARIO_AUTENTICACAO (NOME_AUTENTICACAO, UID_USUARIO, NOME_CURTO_USUARIO, NOME_USUARIO, INATIVO, " +
                "VIGENCIA_INICIAL, VIGENCIA_FINAL, DATA_EXPIRACAO_SENHA, EMAIL) VALUES (@login, @uid, @short, @name, @inactive, @from, @to, @to, 'portal@example.com')", connection))
            {
                command.Parameters.AddWithValue("@login", login);
                command.Parameters.AddWithValue("@uid", Guid.NewGuid().ToString());
                command.Parameters.AddWithValue("@short", shortName);
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@inactive", inactive);
                command.Parameters.AddWithValue("@from", from.ToString("yyyy-MM-dd HH:mm:ss"));
                command.Parameters.AddWithValue("@to", to.ToString("yyyy-MM-dd HH:mm:ss"));
                command.ExecuteNonQuery();
            }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(from))
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        // The portal's call: both names encrypted, joined by "||", encrypted again; the answer's fields come back the same way.
        static string[] SignIn(int port, string user, string password)
        {
            var parameters = Cpt.Encrypt(Cpt.Encrypt(user) + "||" + Cpt.Encrypt(password));
            var request = (HttpWebRequest)WebRequest.Create(string.Format("http://127.0.0.1:{0}/api/PortalAuthentication/AuthenticatePortal?authenticateParameters={1}",
                port, Uri.EscapeDataString(parameters)));
            request.Timeout = 120000;
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var answer = Cpt.Decrypt(WebUtility.UrlDecode(JsonConvert.DeserializeObject<string>(reader.ReadToEnd())));
                return Array.ConvertAll(answer.Split(new[] { "||" }, StringSplitOptions.None), Cpt.Decrypt);
            }
        }

        // Serves a new copy of the site on a free port while the action runs.
        static void WithSite(Action<int> action)
        {
            var site = NewSite();
            var port = FreePorts.Next();
            var host = Process.Start(new ProcessStartInfo("mono",
                "\"" + Path.Combine(MonoProgram.RepoDirectory, "stubs", "IisHost", "bin", "Debug", "IisHost.exe") + "\" \"" + site + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = site
            });
            try
            {
                Assert.True(host.StandardOutput.ReadLineAsync().Wait(60000), "the IIS stand-in did not start"); // "Servindo ..." once it listens
                action(port);
            }
            finally
            {
                if (!host.HasExited) host.Kill();
                host.WaitForExit(10000);
                host.Dispose();
            }
        }

        static void AssertRefused(string[] answer, ErrorConstants.Error error)
        {
            Assert.Equal("0", answer[0]);
            Assert.StartsWith(error.Code + " - ", answer[1]);
        }

        [Fact]
        public void SignsInAUserOfTheSignInDatabaseAndRefusesAWrongPassword()
        {
            WithSite(port =>
            {
                Assert.Equal(new[] { "1", "Maria Souza", "Maria" }, SignIn(port, "maria.souza", "Segredo1"));
                AssertRefused(SignIn(port, "maria.souza", "errada"), ErrorConstants._UserBadNameOrPassword);
            });
        }

        [Fact]
        public void RefusesSignedInUsersThatTheAuthorizationDatabaseDoesNotAdmit()
        {
            WithSite(port =>
            {
                AssertRefused(SignIn(port, "joao.lima", "Outro2"), ErrorConstants._UserNotFound);
                AssertRefused(SignIn(port, "pedro.alves", "Senha3"), ErrorConstants._UserNotActive);
                AssertRefused(SignIn(port, "ana.costa", "Senha4"), ErrorConstants._UserLoginExpired);
            });
        }
    }
}
