using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Backend.Tests.MidCentral;
using Backend.Tests.SmallPrograms;
using Beltaro.Mid_e.Client.BLL.Classes;
using Newtonsoft.Json;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// One run of the store client's service (040) from its README start command (mono-service), in a copy of its
    /// folder, on a free port (UX_MID_PORTA_SERVICO), with a database made by 090's scripts as the settings window makes
    /// it, signed in at the central MIDe API of CentralApi (its 'MIDe' address, the sign-in's user, the emitter of the
    /// central as the main emitter, with the encrypted sign-in the central asks for), under the MIDe programs' LANG.
    /// </summary>
    internal sealed class ClientServiceRun : IDisposable
    {
        readonly Process service;

        public string Root { get; } = MonoProgram.NewFolder();

        public string Url { get; }

        public ClientServiceRun(CentralApi central)
        {
            var configuration = new DirectoryInfo(MonoProgram.BinDirectory).Name;
            var folder = Path.Combine(Root, "client");
            CopyFolder(Path.Combine(MonoProgram.RepoDirectory, "040_BeltaroMideClient", "bin", configuration), folder);

            int port = FreePorts.Next();
            Url = "http://localhost:" + port + "/";
            var config = Path.Combine(folder, "Beltaro.Mid_e.Client.exe.config");
            var document = XDocument.Load(config);
            document.Descendants("appSettings").Single().Add(new XElement("add", new XAttribute("key", "UX_MID_PORTA_SERVICO"), new XAttribute("value", port.ToString())));
            document.Save(config);

            // The database as the settings window makes it (129's DatabaseFactory, beside the DAL's assembly), moved into
            // the service's Database folder. The DAL's pooled connections from an earlier run still hold that path's
            // deleted file: they are let go first.
            string made = Path.Combine(Path.GetDirectoryName(typeof(DatabaseFactory).Assembly.Location), "Database", "ClientDB.sqlite");
            Directory.CreateDirectory(Path.GetDirectoryName(made));
            File.Delete(made);
            SQLiteConnection.ClearAllPools();
            new DatabaseFactory().GerarDataBase();
            Directory.CreateDirectory(Path.Combine(folder, "Database"));
            File.Move(made, Path.Combine(folder, "Database", "ClientDB.sqlite"));

            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "Database", "ClientDB.sqlite")))
            {
                connection.Open();
                Execute(connection, "UPDATE comunicacoes SET URL = @p0, inativo = 0, TipoProcessamento = 0", central.Site.Url.TrimEnd('/') + "/");
                Execute(connection, "UPDATE autenticacao SET UserName = @p0, Password = @p1, applicationId = @p2", "mide.servidor", Beltaro.Mid_e.Client.DAL.Util.Criptografa("Segredo1"), "22222222-2222-2222-2222-222222222222");
                Execute(connection, "INSERT INTO emissorPrincipal (Id_emissorPrincipal, CNPJ) VALUES (1, @p0)", CentralApi.Cnpj);
                Execute(connection, "INSERT INTO emit (CNPJ, xNome, xFant, UF, NFCe, NFe, dadosEmissor, Indica_Usuario_Autenticacao, Lx_Tipo_Filial, Indica_Emissor, Id_emissorPrincipal) VALUES (@p0, 'LOJA UM', 'LOJA UM', 'SP', 1, 1, @p1, 0, 0, 1, 1)",
                    CentralApi.Cnpj, JsonConvert.SerializeObject(new { CNPJ = CentralApi.Cnpj, Autenticacao_Criptografada = true, Inativo = 0, Ambiente_Homologacao = 1 }));
            }

            var start = new ProcessStartInfo("mono-service", string.Format("--no-daemon -d:{0} -l:{1} {2}",
                folder, Path.Combine(Root, "client.lock"), Path.Combine(folder, "Beltaro.Mid_e.Client.exe")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Root, "registry");
            foreach (var variable in MidCentralSite.Locale)
                start.EnvironmentVariables[variable.Key] = variable.Value;
            service = Process.Start(start);
            service.OutputDataReceived += (s, e) => { };
            service.ErrorDataReceived += (s, e) => { };
            service.BeginOutputReadLine();
            service.BeginErrorReadLine();

            // Bounded wait for the self-hosted Web API.
            var end = DateTime.Now.AddSeconds(120);
            while (Get("Mid/Consulta_Status").Status != HttpStatusCode.OK)
            {
                if (DateTime.Now > end || service.HasExited)
                    throw new TimeoutException("The client service did not answer at " + Url);
                Thread.Sleep(1000);
            }
        }

        public (HttpStatusCode Status, string Body) Get(string path) => Call("GET", path, null);

        public (HttpStatusCode Status, string Body) Post(string path, object body) => Call("POST", path, JsonConvert.SerializeObject(body));

        (HttpStatusCode Status, string Body) Call(string method, string path, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(Url + path);
            request.Method = method;
            request.Timeout = 120000;
            request.Proxy = null;
            try
            {
                if (body != null)
                {
                    request.ContentType = "application/json; charset=utf-8";
                    var bytes = Encoding.UTF8.GetBytes(body);
                    using (var stream = request.GetRequestStream())
                        stream.Write(bytes, 0, bytes.Length);
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return (response.StatusCode, reader.ReadToEnd());
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                using (response)
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return (response.StatusCode, reader.ReadToEnd());
            }
            catch (WebException ex)
            {
                return (0, ex.Message);
            }
        }

        internal static void Execute(SQLiteConnection connection, string sql, params object[] values)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (var directory in Directory.GetDirectories(source).Where(it => Path.GetFileName(it) != "Database" && Path.GetFileName(it) != "log"))
                CopyFolder(directory, Path.Combine(target, Path.GetFileName(directory)));
        }

        public void Dispose()
        {
            if (!service.HasExited)
            {
                service.Kill();
                service.WaitForExit(10000);
            }
            service.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
