using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            File.WriteAllText(config, File.ReadAllText(config).Replace("users=\"\"", "users=\"maria.souza:Segredo1;joao.lima:Outro2\""));
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(site, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "156_BeltaroTCS0101AUTORIZACAOEDM", "Model", "TCS0101_AUTORIZACAO.sql")));
                Execute(connection, "INSERT INTO TCS_USUARIO_AUTENTICACAO (NOME_AUTENTICACAO, UID_USUARIO, NOME_CURTO_USUARIO, NOME_USUARIO, INATIVO, " +
                    "VIGENCIA_INICIAL, VIGENCIA_FINAL, DATA_EXPIRACAO_SENHA, EMAIL) VALUES ('maria.souza', '" + Guid.NewGuid() + "', 'Maria', 'Maria Souza', 0, " +
                    "'2020-01-01 00:00:00', '2099-12-31 00:00:00', '2099-12-31 00:00:00', 'maria@example.com')");
            }
            return site;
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

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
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

        [Fact]
        public void SignsInAUserOfTheSignInDatabaseAndRefusesAWrongPassword()
        {
            var site = NewSite();
            var port = FreePort();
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
                Assert.Equal(new[] { "1", "Maria Souza", "Maria" }, SignIn(port, "maria.souza", "Segredo1"));

                var refused = SignIn(port, "maria.souza", "errada");
                Assert.Equal("0", refused[0]);
                Assert.StartsWith(ErrorConstants._UserBadNameOrPassword.Code + " - ", refused[1]);
            }
            finally
            {
                if (!host.HasExited) host.Kill();
                host.WaitForExit(10000);
                host.Dispose();
            }
        }
    }
}
