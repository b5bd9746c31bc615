using System.IO;
using System.Linq;
using System.Net;
using Backend.Tests.MidCentral;
using Xunit;

namespace Backend.Core.Tests.ClientCoreHost
{
    /// <summary>
    /// The MIDe Client Core (060) as the README starts it: its setup UI, and its first run through that UI — the
    /// sign-in on the Login page against the central MIDe API (130 under the IIS stand-in, CentralApi), which leads to
    /// the DataBase page, whose SQLite choice makes the client's database with that sign-in.
    /// </summary>
    public class ClientCoreHostTests
    {
        [Fact]
        public void The_started_host_answers_its_setup_UI()
        {
            using (var host = new ClientCoreProcess("http://127.0.0.1:9/"))
            {
                var login = host.Get("login");
                var html = login.Content.ReadAsStringAsync().Result;
                Assert.True(login.StatusCode == HttpStatusCode.OK, login.StatusCode + " " + html + host.Output);
                Assert.Contains("action=\"/login-start\"", html);
                Assert.Contains("__RequestVerificationToken", html);

                // The DataBase page asks for the sign-in first.
                var database = host.Get("database");
                Assert.Equal(HttpStatusCode.Redirect, database.StatusCode);
                Assert.Contains("/login", database.Headers.Location.ToString());
            }
        }

        [Fact]
        public void Sign_in_on_the_Login_page_then_SQLite_on_the_DataBase_page_makes_the_clients_database()
        {
            using (var central = new CentralApi())
            using (var host = new ClientCoreProcess(central.Site.Url, "--run-background-services", "false"))
            {
                var signIn = host.Follow(host.PostForm("login", "login-start", ("UserName", "mide.servidor"), ("Password", "Segredo1"),
                    ("EmissorPrincipalCNPJ", CentralApi.Cnpj), ("UrlConnection", "2")));
                var page = signIn.Content.ReadAsStringAsync().Result;
                Assert.True(signIn.RequestMessage.RequestUri.AbsolutePath == "/database", signIn.RequestMessage.RequestUri + " " + page + host.Output);

                var setUp = host.PostForm("database", "configure-database", ("DBType", "0"));
                Assert.Equal(HttpStatusCode.Redirect, setUp.StatusCode);
                var done = host.Follow(setUp);
                Assert.True(done.RequestMessage.RequestUri.AbsolutePath.ToLowerInvariant().Contains("configur"), done.RequestMessage.RequestUri + " " + host.Output);

                var database = Directory.GetFiles(host.Folder, "ClientDB.sqlite", SearchOption.AllDirectories).Single();
                Assert.True(new FileInfo(database).Length > 0);
            }
        }
    }
}
