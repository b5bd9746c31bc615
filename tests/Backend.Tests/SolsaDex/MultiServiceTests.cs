using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.SolsaDex
{
    /// <summary>
    /// The Multi service (044) started from its README start command (mono-service run from a copy of itself beside the
    /// service, so that the process's first AppDomain, whose setup 030's engine gives its own AppDomain, has the service's
    /// folder and config) in a copy of its folder, on a free port of 127.0.0.1: loads (Carga) are carried out by 030's
    /// engine on the store's SolsaDex.db (081's SQL) with 079's SolsaDex.BV.dll in Assemblies/, and price requests
    /// (SolicitaPreco) are registered in the ETL database (120's SQL) each under its own number.
    /// </summary>
    public class MultiServiceTests
    {
        private static string RepoDirectory => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        [Fact]
        public void ALoadRegistersTheStoreEtlTypesThroughTheEngine()
        {
            WithService((client, service, address, root, log) =>
            {
                // Outside api/ the handler answers 200 with no content.
                var other = Send(client, service, () => client.GetAsync(address + "index.html").Result);
                Assert.Equal(HttpStatusCode.OK, other.StatusCode);
                Assert.Equal("", other.Content.ReadAsStringAsync().Result);

                var etl = "metadata=res://*/SolsaDex.EDM.csdl|res://*/SolsaDex.EDM.ssdl|res://*/SqlServer.ssdl|res://*/SolsaDex.EDM.msl;provider=System.Data.SQLite;provider connection string=\\\"data source=ETL.db\\\"";
                var carga = "{'Operacao':2,'Origem':'3','CodigoFilial':'1','Filial':'LOJA','Url':'127.0.0.1','Porta':'9','ConnectionsList':[{'Name':'ETL','Connection':'ETLCNN'}]}".Replace('\'', '"').Replace("ETLCNN", etl);
                // A second load runs in the engine's same domain.
                for (var i = 0; i < 2; i++)
                {
                    var response = Send(client, service, () => client.PostAsync(address + "api/CargaWebApi/Carga", new StringContent(carga, Encoding.UTF8, "application/json")).Result);
                    var result = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                    Assert.True((bool)result["Resultado"], result.ToString());
                }
                lock (log) Assert.Contains("URI: " + address + "api/CargaWebApi/Carga", log.ToString());

                // The store's download (origin 3) registers the nine BV types in its own AppDomain on connSolsaDex, stamps
                // the step with today's date, and reads the load files of 079's assembly (none here).
                var solsaDex = "data source=" + Path.Combine(root, "SolsaDex.db");
                Assert.Equal("1001 SolsaDex.BV.LjvEtlEcf.LjvEcf;1002 SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf;1003 SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao;",
                    Sql(solsaDex, "SELECT ID_ETL_TIPO || ' ' || DESC_EAD FROM LJ_LX_ETL_TIPO WHERE ORIGEM = 3 AND ID_ETL_TIPO < 1004 ORDER BY 1"));
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + ";", Sql(solsaDex, "SELECT substr(DATA_ULTIMA_EXECUSAO, 1, 10) FROM LJ_ETL_ETAPAS_PROCESSO WHERE DESCRICAO = 'VALIDAETLTIPO'"));
            });
        }

        [Fact]
        public void PriceRequestsAreRegisteredEachUnderItsOwnNumber()
        {
            WithService((client, service, address, root, log) =>
            {
                var origem = JObject.Parse(Send(client, service, () => client.GetAsync(address + "api/ConfigWebApi/GetOrigem").Result).Content.ReadAsStringAsync().Result);
                Assert.True((bool)origem["Resultado"], origem.ToString());

                // Each price request is registered in the ETL database under its own number and closed with its result
                // (no back office here: mainHost is empty, so the request ends in error).
                var preco = "{'CodigoFilial':'000001','Filial':'LOJA','TabelasCargaSel':[{'IdEtlTipo':158}],'TabelasFiltroSel':[{'IdEtlTipo':158,'Campo':'PRODUTO','Valor':'P1'}]}".Replace('\'', '"');
                for (var i = 0; i < 2; i++)
                    Send(client, service, () => client.PostAsync(address + "api/CargaWebApi/SolicitaPreco", new StringContent(preco, Encoding.UTF8, "application/json")).Result).EnsureSuccessStatusCode();
                Assert.Equal("1 -1 [SINCRONIZAR PREÇO] - IdEtlTipo: 158 -> PRODUTO='P1';2 -1 [SINCRONIZAR PREÇO] - IdEtlTipo: 158 -> PRODUTO='P1';",
                    Sql("data source=" + Path.Combine(root, "ETL.db"), "SELECT ID_ETL_REQUISICAO_LOJA || ' ' || STATUS_REQUISICAO || ' ' || FILTRO FROM LJ_ETL_REQUISICAO_LOJA ORDER BY 1"));
            });
        }

        /// <summary>The service started in a temporary copy of its folder (README's start), killed and removed after.</summary>
        private static void WithService(Action<HttpClient, Process, string, string, StringBuilder> run)
        {
            var root = Path.Combine(Path.GetTempPath(), "solsadex-tests-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(RepoDirectory, "044_SolsaDex", "bin", "Debug"), root);
            var address = string.Format("http://127.0.0.1:{0}/", FreePorts.Next());
            var config = Path.Combine(root, "SolsaDex.Multi.Service.exe.config");
            // A single instance: SolsaDex.Manager.exe beside the service (GetOrigem reads the service's own settings).
            File.Copy(Path.Combine(root, "SolsaDex.Multi.Service.exe"), Path.Combine(root, "SolsaDex.Manager.exe"));
            Sql("data source=" + Path.Combine(root, "ETL.db"), File.ReadAllText(Path.Combine(root, "Model", "SolsaDex.EDM.sql")));
            Sql("data source=" + Path.Combine(root, "SolsaDex.db"), File.ReadAllText(Path.Combine(root, "Model", "SolsaDex.sql")));
            Directory.CreateDirectory(Path.Combine(root, "Assemblies"));
            File.Copy(Path.Combine(RepoDirectory, "079_SolsaDexBV", "bin", "Debug", "SolsaDex.BV.dll"), Path.Combine(root, "Assemblies", "SolsaDex.BV.dll"));
            File.WriteAllText(config, File.ReadAllText(config).Replace("http://127.0.0.1:9010/", address));

            var log = new StringBuilder();
            var start = SmallPrograms.MonoProgram.MonoServiceBeside(root, "SolsaDex.Multi.Service.exe", Path.Combine(root, "service.lock"));
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            var service = Process.Start(start);
            service.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            service.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            service.BeginOutputReadLine();
            service.BeginErrorReadLine();
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
            {
                try
                {
                    run(client, service, address, root, log);
                }
                finally
                {
                    if (!service.HasExited)
                    {
                        service.Kill();
                        service.WaitForExit(10000);
                    }
                    try { Directory.Delete(root, true); } catch (IOException) { }
                }
            }
        }

        private static HttpResponseMessage Send(HttpClient client, Process service, Func<HttpResponseMessage> send)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try { return send(); }
                catch (AggregateException) when (DateTime.Now < until && !service.HasExited) { Thread.Sleep(300); }
            }
        }

        private static string Sql(string connectionString, string sql)
        {
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                var rows = "";
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rows += reader.GetString(0) + ";";
                return rows;
            }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(from))
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
        }
    }
}
