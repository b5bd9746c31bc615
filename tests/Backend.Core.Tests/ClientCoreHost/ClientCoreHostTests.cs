using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using Backend.Tests.MidCentral;
using Backend.Tests.WebApiDS;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Backend.Core.Tests.ClientCoreHost
{
    /// <summary>
    /// The MIDe Client Core (060) as the README starts it: its setup UI; its first run through that UI — the sign-in on
    /// the Login page against the central MIDe API (130 under the IIS stand-in, CentralApi), which leads to the DataBase
    /// page, whose SQLite choice makes the client's database with that sign-in; then an NFC-e through its API.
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
        public void The_Login_pages_sign_in_leads_on_without_the_password_in_the_address()
        {
            using (var host = new ClientCoreProcess("http://127.0.0.1:9/"))
            {
                var signIn = host.PostForm("login", "login-start", ("UserName", "mide.servidor"), ("Password", "Segredo1"),
                    ("EmissorPrincipalCNPJ", CentralApi.Cnpj), ("UrlConnection", "2"));
                Assert.Equal(HttpStatusCode.Redirect, signIn.StatusCode);
                Assert.DoesNotContain("Segredo1", signIn.Headers.Location.ToString());
            }
        }

        /// <summary>The Login page's sign-in (the central's user), then the DataBase page's SQLite; the page it ends on.</summary>
        internal static System.Net.Http.HttpResponseMessage SetUp(ClientCoreProcess host)
        {
            var signIn = host.Follow(host.PostForm("login", "login-start", ("UserName", "mide.servidor"), ("Password", "Segredo1"),
                ("EmissorPrincipalCNPJ", CentralApi.Cnpj), ("UrlConnection", "2")));
            Assert.True(signIn.RequestMessage.RequestUri.AbsolutePath == "/database", signIn.RequestMessage.RequestUri + " " + signIn.Content.ReadAsStringAsync().Result + host.Output);
            var setUp = host.PostForm("database", "configure-database", ("DBType", "0"));
            Assert.Equal(HttpStatusCode.Redirect, setUp.StatusCode);
            return host.Follow(setUp);
        }

        [Fact]
        public void Sign_in_on_the_Login_page_then_SQLite_on_the_DataBase_page_makes_the_clients_database()
        {
            using (var central = new CentralApi())
            using (var signIn = new SignInService(central))
            using (var host = new ClientCoreProcess(signIn.Url, "--run-background-services", "false"))
            {
                var done = SetUp(host);
                var page = done.Content.ReadAsStringAsync().Result;
                Assert.True(done.StatusCode == HttpStatusCode.OK && done.RequestMessage.RequestUri.AbsolutePath.Contains("configur"), done.RequestMessage.RequestUri + " " + page + host.Output);
                Assert.Contains("name=\"configuration.TipoAmbiente\"", page);
                var database = Directory.GetFiles(host.Folder, "ClientDB.sqlite", SearchOption.AllDirectories).Single();
                Assert.True(new FileInfo(database).Length > 0);
            }
        }

        [Fact]
        public void A_password_the_central_refuses_leads_back_to_the_Login_page()
        {
            using (var central = new CentralApi())
            using (var signIn = new SignInService(central))
            using (var host = new ClientCoreProcess(signIn.Url, "--run-background-services", "false"))
            {
                var refused = host.Follow(host.PostForm("login", "login-start", ("UserName", "mide.servidor"), ("Password", "Errada1"),
                    ("EmissorPrincipalCNPJ", CentralApi.Cnpj), ("UrlConnection", "2")));
                Assert.True(refused.RequestMessage.RequestUri.AbsolutePath == "/login", refused.RequestMessage.RequestUri + host.Output);
                Assert.Equal(HttpStatusCode.Redirect, host.Get("database").StatusCode);
            }
        }

        [Fact]
        public void A_refused_password_on_a_client_set_up_leaves_its_Login_page_and_sign_in_working()
        {
            using (var central = new CentralApi())
            using (var signIn = new SignInService(central))
            using (var host = new ClientCoreProcess(signIn.Url, "--run-background-services", "false"))
            {
                NFCeInService(central);
                SetUp(host);
                host.Follow(host.PostForm("login", "login-start", ("UserName", "mide.servidor"), ("Password", "Errada1"),
                    ("EmissorPrincipalCNPJ", CentralApi.Cnpj), ("UrlConnection", "2")));
                var login = host.Get("login").Content.ReadAsStringAsync().Result;
                Assert.True(login.Contains("action=\"/login-start\""), login + host.Output);

                var signedIn = host.Follow(host.PostForm("login", "login-start", ("UserName", "mide.servidor"), ("Password", "Segredo1"),
                    ("EmissorPrincipalCNPJ", CentralApi.Cnpj), ("UrlConnection", "2")));
                Assert.True(signedIn.StatusCode == HttpStatusCode.OK && signedIn.RequestMessage.RequestUri.AbsolutePath != "/login", signedIn.RequestMessage.RequestUri + host.Output);
                Autoriza(host);
            }
        }

        [Fact]
        public void An_NFCe_is_issued_consulted_and_cancelled_through_the_API()
        {
            using (var central = new CentralApi())
            using (var signIn = new SignInService(central))
            using (var host = new ClientCoreProcess(signIn.Url, "--run-background-services", "false"))
            {
                NFCeInService(central);
                SetUp(host);
                var autoriza = Autoriza(host);
                var chave = autoriza.GetProperty("chNFe").GetString();
                Assert.Equal(central.NotaNaSefaz(chave).NProt, autoriza.GetProperty("nProt").GetString());
                var danfe = autoriza.GetProperty("Danfe").GetBytesFromBase64();
                Assert.True(danfe.Length > 4 && Encoding.ASCII.GetString(danfe, 0, 4) == "%PDF", autoriza.ToString() + host.Output);

                var consulta = Retorno(host.PostJson("NFCe/Consulta", JsonSerializer.Serialize(new { CNPJ = CentralApi.Cnpj, tpAmb = 2, versao = "4.00", serie = 1, nNF = 7 })));
                Assert.True(consulta.GetProperty("cStat").GetString() == "100", consulta.ToString());
                Assert.Equal(chave, consulta.GetProperty("chNFe").GetString());

                var cancela = Retorno(host.PostJson("NFCe/Cancela", JsonSerializer.Serialize(new { CNPJ = CentralApi.Cnpj, tpAmb = 2, versao = "4.00", chNFe = chave,
                    Protocolo = autoriza.GetProperty("nProt").GetString(), xJust = "Venda cancelada pelo cliente", tpEvento = 110111,
                    dhEvento = DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz") })));
                Assert.True(new[] { "101", "135" }.Contains(cancela.GetProperty("cStat").GetString()), cancela.ToString());
            }
        }

        [Fact]
        public void The_closing_query_gives_the_centrals_totals_without_an_error_row()
        {
            using (var central = new CentralApi())
            using (var signIn = new SignInService(central))
            using (var host = new ClientCoreProcess(signIn.Url, "--run-background-services", "false"))
            {
                NFCeInService(central);
                SetUp(host);
                var hoje = DateTime.Today.ToString("yyyy-MM-dd");
                var fechamento = Retorno(host.PostJson("Mid/ConsultaFechamento", JsonSerializer.Serialize(new { CNPJ = CentralApi.Cnpj, DataInicial = hoje, DataFinal = hoje })));
                Assert.True(fechamento.EnumerateArray().All(serie => serie.EnumerateObject().Any(p => p.Name.Equals("Mensagem", StringComparison.OrdinalIgnoreCase)
                    && p.Value.GetString() == "Ok")), fechamento.ToString());
            }
        }

        /// <summary>The emitter's NFC-e in normal service and its CSC; its state and city by the associations the central's
        /// emitter data (GetDadosEmissor) reads, at the client's sign-in.</summary>
        static void NFCeInService(CentralApi central)
        {
            central.NFCeInService();
            central.Site.Execute("UPDATE MID_PFJ SET GEO_UNIDADE_FEDERACAO_ID_UF = 35, GEO_MUNICIPIO_ID_MUNICIPIO = 3550308, TBC_GRUPO_ECONOMICO_ID_GPECON = 1 WHERE ID_MID_PFJ = 100");
        }

        /// <summary>A sale through the API's NFCe/Autoriza with its DANFE asked for, authorized.</summary>
        static JsonElement Autoriza(ClientCoreProcess host)
        {
            var venda = JsonSerializer.Serialize(new
            {
                CNPJ = CentralApi.Cnpj, tpAmb = 2, versao = "4.00", serie = 1, nNF = 7, natOp = "VENDA", tpEmis = 1, tpImp = 4, finNFe = 1, IndPres = 1, idDest = 1, GeraDanfe = true,
                dhEmi = DateTimeOffset.Now.AddMinutes(-1).ToString("yyyy-MM-dd'T'HH:mm:sszzz"), CRT = "3", vProd = 10.0, vNF = 10.0,
                ItemNFCeList = new[] { new { nItem = 1, cProd = "001", xProd = "CAFE", cEAN = "SEM GTIN", cEANTrib = "SEM GTIN", NCM = "09012100", CFOP = 5102, uCom = "UN", qCom = 1,
                    vUnCom = 10.0, vProd = 10.0, uTrib = "UN", qTrib = 1, vUnTrib = 10.0, orig = 0, CST_CSOSN = "00", modBC = 3, vBC = 0, pICMS = 0, vICMS = 0, CST_PIS = "07", CST_COF = "07" } },
                PagNFCeList = new[] { new { tPag = 1, vPag = 10.0 } }
            });
            var autoriza = Retorno(host.PostJson("NFCe/Autoriza", venda));
            Assert.True(autoriza.GetProperty("cStat").GetString() == "100", autoriza.ToString() + host.Output);
            return autoriza;
        }

        /// <summary>The central's sign-in stand-in (stubs/CentralSignIn) on a free port, in front of the central API and of
        /// the client-configuration API (131), which runs on the central's databases.</summary>
        internal sealed class SignInService : IDisposable
        {
            readonly WebSite clientConfiguration;
            readonly WebApplication app;

            public SignInService(CentralApi central)
            {
                clientConfiguration = WebSite.OfBuild("131_BeltaroMID6601BOWebAPI", central.Site.Folder, config => config, MidCentralSite.Locale);
                using (var client = new System.Net.Http.HttpClient())
                    for (var deadline = DateTime.UtcNow.AddSeconds(120); ; System.Threading.Thread.Sleep(1000))
                        try
                        {
                            client.GetAsync(clientConfiguration.Url + "client/GetAgendamentoConfiguracoes").GetAwaiter().GetResult();
                            break;
                        }
                        catch (System.Net.Http.HttpRequestException) when (DateTime.UtcNow < deadline)
                        {
                        }
                Url = "http://127.0.0.1:" + ClientCoreProcess.FreePort() + "/";
                app = CentralSignIn.Program.Build(new[] { "--Central=" + central.Site.Url, "--ClientConfiguration=" + clientConfiguration.Url,
                    "--ApplicationId=" + ClientCoreProcess.Application, "--urls=" + Url.TrimEnd('/') });
                app.StartAsync().GetAwaiter().GetResult();
            }

            public string Url { get; }

            public void Dispose()
            {
                app.DisposeAsync().AsTask().GetAwaiter().GetResult();
                clientConfiguration.Dispose();
            }
        }

        static JsonElement Retorno((HttpStatusCode Status, string Body) answer)
        {
            Assert.True(answer.Status == HttpStatusCode.OK, answer.Status + " " + answer.Body);
            return JsonDocument.Parse(answer.Body).RootElement;
        }
    }
}
