using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The retail customer Web API (149's CrmPfjWebAPI over 025) served by the IIS stand-in from a copy of its
    /// site folder, on a SQLite POS database (104's model) with the store's rows.
    /// </summary>
    public class CustomerWebApiTests
    {
        static string Site => Path.Combine(MonoProgram.RepoDirectory, "149_BeltaroPOSClienteVarejoBVWebAPIC");

        static string IisHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "IisHost", "bin", "Debug", "IisHost.exe");

        [Fact]
        public void SubmitsACustomerAndGetsItBackThroughTheWebApi()
        {
            using (var site = new CustomerSite())
            {
                var submit = Send(site.Url + "SubmitCrmPfj", Maria);
                Assert.Contains("\"Resultado\":true", submit);
                Assert.Contains("\"CodigoPfj\":\"12345678909\"", submit);

                Assert.Contains("\"Logradouro\":\"RUA A\"", submit);

                var get = Send(site.Url + "GetCrmPfj?codigoCliente=12345678909", null);
                Assert.Contains("\"Resultado\":true", get);
                Assert.Contains("\"RazaoSocialNomeCompleto\":\"MARIA DA SILVA\"", get);
                Assert.Contains("\"Cidade\":\"SAO PAULO\"", get);
                using (var connection = PosDatabase.Open(site.Database))
                using (var command = new System.Data.SQLite.SQLiteCommand("SELECT ENDERECO FROM CLIENTE_VAR_ENDERECOS WHERE CODIGO_CLIENTE = '12345678909'", connection))
                    Assert.Equal("RUA A", command.ExecuteScalar());
            }
        }

        [Fact]
        public void RefusesANewCustomerWhoseCpfTheStoreHasAlready()
        {
            using (var site = new CustomerSite())
            {
                Assert.Contains("\"Resultado\":true", Send(site.Url + "SubmitCrmPfj", Maria));

                var again = Send(site.Url + "SubmitCrmPfj", Maria.Replace("MARIA DA SILVA", "MARIA S."));
                Assert.Contains("\"Resultado\":false", again);
                Assert.Contains("CPF j\u00e1 est\u00e1 cadastrado", again);
                Assert.DoesNotContain("MARIA S.\"", Send(site.Url + "GetCrmPfj?codigoCliente=12345678909", null));
            }
        }

        [Fact]
        public void AnswersWithoutALog4netConfig()
        {
            using (var site = new CustomerSite(log4netConfig: false))
                Assert.Contains("\"Resultado\":true", Send(site.Url + "GetCrmPfj?codigoCliente=0", null));
        }

        const string Maria = "[{'CnpjCpf':'12345678909','RazaoSocialNomeCompleto':'MARIA DA SILVA','Filial':'LOJA TESTE','Cidade':'SAO PAULO',"
            + "'CrmPfjEnderecoList':[{'ItemEndereco':'1','Logradouro':'RUA A','Cep':'01000000'}]}]";

        /// <summary>
        /// A copy of the site folder served by the IIS stand-in on a free port, in a folder holding a new POS
        /// database; the host is killed on Dispose.
        /// </summary>
        internal sealed class CustomerSite : IDisposable
        {
            readonly Process host;

            public CustomerSite(bool log4netConfig = true)
            {
                var database = Database = PosDatabase.New();
                var site = MonoProgram.NewFolder();
                foreach (var file in new[] { "Global.asax", "Web.config", "log4net.config" })
                    if (log4netConfig || file != "log4net.config")
                        File.Copy(Path.Combine(Site, file), Path.Combine(site, file));
                Directory.CreateDirectory(Path.Combine(site, "bin"));
                foreach (var file in Directory.GetFiles(Path.Combine(Site, "bin")))
                    File.Copy(file, Path.Combine(site, "bin", Path.GetFileName(file)));
                int port = FreePorts.Next();
                var start = new ProcessStartInfo("mono", "\"" + IisHost + "\" \"" + site + "\" " + port)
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
                Url = "http://127.0.0.1:" + port + "/CrmPfjWebAPI/";
            }

            public string Url { get; }

            /// <summary>The folder of the site's POS database (the host's working folder).</summary>
            public string Database { get; }

            public void Dispose()
            {
                if (!host.HasExited)
                    host.Kill();
                host.WaitForExit(10000);
                host.Dispose();
            }
        }

        /// <summary>The response to a GET (body null) or a JSON POST, retried while the site is starting (up to 90 s).</summary>
        internal static string Send(string url, string body)
        {
            var deadline = DateTime.UtcNow.AddSeconds(90);
            while (true)
            {
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(url);
                    request.Timeout = 60000;
                    if (body != null)
                    {
                        request.Method = "POST";
                        request.ContentType = "application/json";
                        var bytes = Encoding.UTF8.GetBytes(body);
                        using (var stream = request.GetRequestStream())
                            stream.Write(bytes, 0, bytes.Length);
                    }
                    using (var response = request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                        return reader.ReadToEnd();
                }
                catch (WebException) when (DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(500);
                }
            }
        }
    }
}
