using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The app's promotion Web API (043, NorleBexPromocao) served by the IIS stand-in from a copy of its site folder, on a
    /// SQLite POS database whose URL_PROMO parameter points at a replacement of the partner promotion engine on this
    /// machine, and a seller in the mobile service's database whose session token the app sends.
    /// </summary>
    public class PromotionWebApiTests
    {
        const string Cart = "{'loja':'000001','itens':[{'sku':'101','quantidade':2,'preco':50.0},{'sku':'202','quantidade':1,'preco':80.0}]}";

        [Fact]
        public void SimulatesAPromotionForACartThroughThePartnerEngine()
        {
            using (var engine = new PartnerEngine(200, "{\"desconto\":18.0,\"promocoes\":[{\"id\":\"LEVE2\",\"valor\":18.0}]}"))
            using (var site = new PromotionSite(engine.Url))
            {
                var answer = site.Post("SimulatePromotion", Cart, site.Token(DateTime.Today));

                Assert.Equal(HttpStatusCode.OK, answer.Status);
                Assert.Equal("{\"success\":true,\"message\":\"\",\"data\":{\"desconto\":18.0,\"promocoes\":[{\"id\":\"LEVE2\",\"valor\":18.0}]}}", answer.Body);
                Assert.Equal("/promo/Simulate", engine.Path);
                Assert.Contains("\"sku\":\"202\"", engine.Body);
            }
        }

        [Fact]
        public void RefusesASimulationWithoutTheSellersTokenOfToday()
        {
            using (var engine = new PartnerEngine(200, "{}"))
            using (var site = new PromotionSite(engine.Url))
            {
                var none = site.Post("SimulatePromotion", Cart, null);
                Assert.Equal(HttpStatusCode.MethodNotAllowed, none.Status);
                Assert.Equal("Acesso negado!", none.Body);

                var yesterday = site.Post("SimulatePromotion", Cart, site.Token(DateTime.Today.AddDays(-1)));
                Assert.Equal(HttpStatusCode.MethodNotAllowed, yesterday.Status);

                Assert.Null(engine.Path);
            }
        }

        [Fact]
        public void HandsOnThePartnerEnginesRefusal()
        {
            using (var engine = new PartnerEngine(400, "{\"codigo\":17,\"erro\":\"Carrinho sem itens promocionais\"}"))
            using (var site = new PromotionSite(engine.Url))
            {
                var answer = site.Post("SimulatePromotion", Cart, site.Token(DateTime.Today));

                Assert.Equal(HttpStatusCode.InternalServerError, answer.Status);
                Assert.Equal("{\"success\":false,\"message\":null,\"data\":{\"codigo\":17,\"erro\":\"Carrinho sem itens promocionais\"}}", answer.Body);
            }
        }

        [Fact]
        public void AnswersWithTheErrorWhenThePartnerEngineCannotBeReached()
        {
            // Nothing listens on this port, so the engine's call fails with no answer.
            using (var site = new PromotionSite("http://127.0.0.1:" + FreePorts.Next() + "/promo"))
            {
                var answer = site.Post("SimulatePromotion", Cart, site.Token(DateTime.Today));

                Assert.Equal(HttpStatusCode.InternalServerError, answer.Status);
                Assert.StartsWith("{\"success\":false,\"message\":\"", answer.Body);
                Assert.EndsWith("\"data\":null}", answer.Body);
            }
        }

        /// <summary>
        /// The partner promotion engine's replacement: answers every POST with the given status and JSON, and keeps the
        /// last request's path and body.
        /// </summary>
        sealed class PartnerEngine : IDisposable
        {
            readonly HttpListener listener = new HttpListener();

            public PartnerEngine(int status, string reply)
            {
                Url = "http://127.0.0.1:" + FreePorts.Next() + "/promo";
                listener.Prefixes.Add(Url + "/");
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var context = listener.GetContext();
                            using (var reader = new StreamReader(context.Request.InputStream))
                                Body = reader.ReadToEnd();
                            Path = context.Request.Url.AbsolutePath;
                            var bytes = Encoding.UTF8.GetBytes(reply);
                            context.Response.StatusCode = status;
                            context.Response.ContentType = "application/json";
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // Stopped.
                    }
                }) { IsBackground = true }.Start();
            }

            public string Url { get; }
            public volatile string Path, Body;

            public void Dispose() => listener.Close();
        }

        /// <summary>
        /// A copy of the site folder served by the IIS stand-in on a free port, with the seller 0001 of store 000001 in
        /// the mobile service's database (beside the site, as the service looks for it) and the POS database in the
        /// host's working folder; the host is killed on Dispose.
        /// </summary>
        sealed class PromotionSite : IDisposable
        {
            const string SellerGuid = "5f0e8a2c-41b7-4d7e-9c1a-3b6f2d8e0a17";
            readonly Process host;
            readonly string url;

            public PromotionSite(string urlPromo)
            {
                var part = System.IO.Path.Combine(MonoProgram.RepoDirectory, "043_BeltaroAppPromocaoBVWebAPIContro");
                var site = MonoProgram.NewFolder();
                foreach (var file in new[] { "Global.asax", "Web.config", "log4net.config" })
                    File.Copy(System.IO.Path.Combine(part, file), System.IO.Path.Combine(site, file));
                Directory.CreateDirectory(System.IO.Path.Combine(site, "bin"));
                foreach (var file in Directory.GetFiles(System.IO.Path.Combine(part, "bin")))
                    File.Copy(file, System.IO.Path.Combine(site, "bin", System.IO.Path.GetFileName(file)));

                var mobDatabase = System.IO.Path.Combine(site, "External", "Beltaro", "database");
                Directory.CreateDirectory(mobDatabase);
                using (var connection = new SQLiteConnection("data source=" + System.IO.Path.Combine(mobDatabase, "beltaroMobDB.db")))
                {
                    connection.Open();
                    Execute(connection, "CREATE TABLE Employee (Id INTEGER PRIMARY KEY, StoreId TEXT, EmployeeId TEXT, Name TEXT, Guid TEXT, RegistrationDate DATETIME)");
                    Execute(connection, "INSERT INTO Employee VALUES (1, '000001', '0001', 'ANA LIMA', '" + SellerGuid + "', '2026-01-01 00:00:00')");
                }

                var database = PosDatabase.New();
                using (var connection = PosDatabase.Open(database))
                    Execute(connection, "INSERT INTO LJV_PARAMETRO (ID_PARAMETRO, TITULO_PARAMETRO, DESC_PARAMETRO, LX_DATATYPE_PARAMETRO, VALOR_PARAMETRO) VALUES (100, 'URL_PROMO', 'MOTOR DE PROMOCOES PARCEIRO', 0, '" + urlPromo + "')");

                int port = FreePorts.Next();
                var start = new ProcessStartInfo("mono", "\"" + System.IO.Path.Combine(MonoProgram.RepoDirectory, "stubs", "IisHost", "bin", "Debug", "IisHost.exe") + "\" \"" + site + "\" " + port)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    WorkingDirectory = database
                };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                host = Process.Start(start);
                host.OutputDataReceived += (s, e) => { };
                host.ErrorDataReceived += (s, e) => { };
                host.BeginOutputReadLine();
                host.BeginErrorReadLine();
                url = "http://127.0.0.1:" + port + "/NorleBexPromocao/";
            }

            /// <summary>The app's session token of seller 0001 for the day: "suffix|seller|…|POS|store|yyyyMMdd", in the seller's key.</summary>
            public string Token(DateTime day)
            {
                var text = Encoding.UTF8.GetBytes("A1B2|0001|APP|POS|000001|" + day.ToString("yyyyMMdd"));
                using (var md5 = MD5.Create())
                using (var des = TripleDES.Create())
                {
                    des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(SellerGuid));
                    des.Mode = CipherMode.ECB;
                    des.Padding = PaddingMode.PKCS7;
                    return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(text, 0, text.Length));
                }
            }

            /// <summary>A JSON POST with the seller's headers (when a token is given), retried while the site is starting (up to 90 s).</summary>
            public (HttpStatusCode Status, string Body) Post(string action, string body, string token)
            {
                var deadline = DateTime.UtcNow.AddSeconds(90);
                while (true)
                {
                    var request = (HttpWebRequest)WebRequest.Create(url + action);
                    request.Timeout = 60000;
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    if (token != null)
                    {
                        request.Headers["authmobtoken"] = token;
                        request.Headers["codvendedor"] = "0001";
                        request.Headers["codloja"] = "000001";
                    }
                    try
                    {
                        var bytes = Encoding.UTF8.GetBytes(body);
                        using (var stream = request.GetRequestStream())
                            stream.Write(bytes, 0, bytes.Length);
                        using (var response = (HttpWebResponse)request.GetResponse())
                            return (response.StatusCode, Read(response));
                    }
                    catch (WebException e) when (e.Response is HttpWebResponse response)
                    {
                        return (response.StatusCode, Read(response));
                    }
                    catch (WebException) when (DateTime.UtcNow < deadline)
                    {
                        Thread.Sleep(500);
                    }
                }
            }

            static string Read(HttpWebResponse response)
            {
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }

            public void Dispose()
            {
                if (!host.HasExited)
                    host.Kill();
                host.WaitForExit(10000);
                host.Dispose();
            }

            static void Execute(SQLiteConnection connection, string sql)
            {
                using (var command = new SQLiteCommand(sql, connection))
                    command.ExecuteNonQuery();
            }

        }
    }
}
