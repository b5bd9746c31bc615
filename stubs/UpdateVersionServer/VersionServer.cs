// Stand-in for the back office's BeltaroUpdateVersionWebApi: the HTTP side of UpdateVersionServer.
// The folder holds one folder per application (its NomeTecnico), one folder per version number in
// it, and in each version its package(s) (*.zip) and version.json (setup command and schedule
// settings). An application's id n (1 to 9999) comes from its name, its k-th version (oldest
// first) has id n*1000+k, which is also the id of the version's schedule. The back office has one
// store with one terminal.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UpdateVersionServer
{
    public class VersionServer : IDisposable
    {
        private const int IdLoja = 1, IdTerminal = 1;
        private readonly string _Folder;
        private readonly HttpListener _Listener = new HttpListener();
        private readonly object _Lock = new object();
        // Installed version of each application, as the terminal last reported it.
        private readonly Dictionary<int, Version> _Installed = new Dictionary<int, Version>();
        private string _Hostname = string.Empty, _EnderecoIp = string.Empty;
        // Tokens handed out by AuthenticateJson; the API calls must carry one.
        private readonly HashSet<string> _Tokens = new HashSet<string>();

        private class Ver
        {
            public string App, Numero, Dir;
            public Version Version;
            public int IdAplicativo, IdVersao;
            public JObject Info;
        }

        public VersionServer(string folder, string prefix)
        {
            _Folder = Path.GetFullPath(folder);
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _Listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        /// <summary>One JSON line for each call that posted something.</summary>
        public string ReceivedFile
        {
            get { return Path.Combine(_Folder, "received.jsonl"); }
        }

        public void Start()
        {
            Directory.CreateDirectory(_Folder);
            _Listener.Start();
            new Thread(() =>
            {
                while (_Listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _Listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _Listener.Close();
        }

        public static void WriteVersionInfo(string versionDir, string nomeComercial, string comando, bool instalacaoSilenciosa, int tempoAutomatico)
        {
            var info = new JObject
            {
                ["NomeComercial"] = nomeComercial,
                ["Comando"] = comando,
                ["InstalacaoSilenciosa"] = instalacaoSilenciosa,
                ["TempoAutomatico"] = tempoAutomatico
            };
            File.WriteAllText(Path.Combine(versionDir, "version.json"), info.ToString());
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                var segments = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
                var api = Array.FindIndex(segments, s => s.Equals("BeltaroUpdateVersionWebApi", StringComparison.OrdinalIgnoreCase));
                if (api >= 0 && api + 1 < segments.Length)
                {
                    bool authorized;
                    lock (_Lock)
                        authorized = _Tokens.Contains(request.Headers["AuthorizationToken"] ?? string.Empty);
                    if (authorized)
                        Reply(context.Response, 200, Api(segments[api + 1], request));
                    else
                        Reply(context.Response, 401, new { Message = "Usuário não autenticado." });
                }
                else if (segments.Length >= 4 && segments[segments.Length - 4] == "files")
                    SendFile(context, Path.Combine(_Folder, segments[segments.Length - 3], segments[segments.Length - 2], Path.GetFileName(segments[segments.Length - 1])));
                else if (segments.Last() == "AuthenticateJson")
                    Authenticate(context.Response, request.QueryString["userName"], request.QueryString["password"], request.QueryString["applicationId"]);
                else
                    Reply(context.Response, 404, new { Message = "Recurso não encontrado: " + request.Url.AbsolutePath });
            }
            catch (Exception ex)
            {
                // A client that leaves mid-download (the updater resumes later) leaves no response to answer on.
                try { Reply(context.Response, 500, new { Message = ex.Message }); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The service bus's sign-in: any user with a password gets a new token, in the
        /// AuthenticateJsonResult pairs (1 company, 2 token, 3 user, 4 access group, 5 economic
        /// group, 6 environment) the clients turn into headers.
        /// </summary>
        private void Authenticate(HttpListenerResponse response, string userName, string password, string applicationId)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                Reply(response, 401, new { Message = "Usuário ou senha inválidos." });
                return;
            }
            var token = Guid.NewGuid().ToString();
            lock (_Lock)
                _Tokens.Add(token);
            var values = new[] { Guid.Empty.ToString(), token, userName, Guid.Empty.ToString(), Guid.Empty.ToString(), "Loja" };
            Reply(response, 200, new { AuthenticateJsonResult = values.Select((value, i) => new { Key = i + 1, Value = value }) });
        }

        private object Api(string method, HttpListenerRequest request)
        {
            var query = request.QueryString;
            JToken body = null;
            if (request.HttpMethod == "POST")
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = JToken.Parse(reader.ReadToEnd());
                Record(method, body);
            }
            var versions = Catalog();
            var newest = versions.GroupBy(v => v.IdAplicativo).Select(g => g.Last()).ToList();

            switch (method)
            {
                case "GetVersao":
                    return versions.Where(v => v.IdVersao == int.Parse(query["id"])).Select(v => new
                    {
                        v.IdVersao, IdAgendamento = v.IdVersao, QuantidadeProrrogacao = 3,
                        TempoAutomatico = (int)v.Info["TempoAutomatico"], NomeComercial = (string)v.Info["NomeComercial"], NomeTecnico = v.App
                    }).FirstOrDefault();
                case "GetListaVersaoItem":
                    var baseUrl = request.Url.GetLeftPart(UriPartial.Authority);
                    return versions.Where(v => v.IdVersao == int.Parse(query["id"])).SelectMany(v => Directory.GetFiles(v.Dir, "*.zip").OrderBy(f => f, StringComparer.Ordinal).Select((file, i) => new
                    {
                        v.IdVersao, SeqExecucao = i + 1,
                        Url = string.Format("{0}/files/{1}/{2}/{3}", baseUrl, Uri.EscapeDataString(v.App), v.Numero, Uri.EscapeDataString(Path.GetFileName(file))),
                        ComandoExecucao = (string)v.Info["Comando"], DescVersaoTipo = "Instalação", ArquivoLocal = string.Empty,
                        NomeArquivo = Path.GetFileName(file), IdVersaoItemTipo = 1, NomeArquivoUrl = Path.GetFileName(file),
                        NomeComercial = (string)v.Info["NomeComercial"], NomeTecnico = v.App, IdAplicativo = (short)v.IdAplicativo
                    })).ToList();
                case "GetListaAgendamentoLoja":
                    // Only scheduled (1) ones; this back office cancels nothing (3).
                    return int.Parse(query["statusAgendamento"]) == 1 ? Agendamentos(newest, null) : Agendamentos(newest, -1);
                case "GetListaAgendamentoAutomatico":
                    return Agendamentos(newest, int.Parse(query["idAplicativo"]));
                case "GetVersaoAplicativo":
                    return newest.Select(v => new { v.IdAplicativo, IdAplicativoVersao = v.IdVersao, NomeAplicativo = v.App, NumeroVersao = v.Numero }).ToList();
                case "GetTerminal":
                case "GetRetornaTerminal":
                    lock (_Lock)
                        return new
                        {
                            IdLoja, IdTerminal, CodLoja = "0001", CodTerminal = "001", DescTerminal = "Terminal 001", DescUf = "SP",
                            EcfPorta = string.Empty, EcfVelocidade = (int?)null, EnderecoIp = _EnderecoIp, Hostname = _Hostname,
                            Inativo = false, IndicaTerminalMestre = true, TefPortaPinpad = string.Empty, TefTerminal = string.Empty
                        };
                case "GetRetornaLoja":
                    return new { IdLoja, CodLoja = "0001", DescLoja = "Loja 0001", DescPais = "Brasil", DescUf = "SP", IdFilialPfj = 1 };
                case "GetParametrosPos":
                case "GetParametrosMide":
                case "GetParametrosUpdateVersion":
                case "GetParametrosMicroTerminal":
                    return new object[0];
                case "GetEstruturaImpressoraFiscal":
                    return new { resultado = false, mensagemErro = "Terminal sem impressora fiscal.", ConteudoArquivo = string.Empty };
                case "SetParametro":
                case "SetParametroMide":
                    return new { Retorno = true, MensagemErro = string.Empty };
                case "SetTerminal":
                    lock (_Lock)
                    {
                        _Hostname = (string)body["Hostname"] ?? string.Empty;
                        _EnderecoIp = (string)body["EnderecoIp"] ?? string.Empty;
                    }
                    return null;
                case "PostInsereVersaoAmbienteVersaoAtual":
                    Version installed;
                    var idVersao = (int)body["IdAplicativoVersao"];
                    var idAplicativo = (int?)body["IdAplicativo"] > 0 ? (int)body["IdAplicativo"] : idVersao / 1000;
                    lock (_Lock)
                        _Installed[idAplicativo] = Version.TryParse((string)body["VersaoCliente"], out installed) ? installed : null;
                    return null;
                case "PostInsereAgendamentoHistorico":
                case "PostAtualizaStatusDistribuidor":
                case "PostInsereTerminal":
                    return null;
                default:
                    throw new InvalidOperationException("Chamada desconhecida: " + method);
            }
        }

        /// <summary>
        /// The schedule of each application's newest version that the terminal has not reported
        /// installed; <paramref name="idAplicativo"/> keeps one application (-1: none).
        /// </summary>
        private List<object> Agendamentos(List<Ver> newest, int? idAplicativo)
        {
            var agora = DateTime.Now;
            lock (_Lock)
                return newest.Where(v => (idAplicativo == null || v.IdAplicativo == idAplicativo)
                                         && !(_Installed.ContainsKey(v.IdAplicativo) && _Installed[v.IdAplicativo] >= v.Version))
                    .Select(v => (object)new
                    {
                        IdAgendamento = v.IdVersao, IdAgendamentoAmbiente = v.IdVersao, IdAplicativo = (short)v.IdAplicativo, IdAplicativoVersao = v.IdVersao,
                        IdLoja, IdTerminal, IdBandeiraRede = (int?)null, DescUf = "SP",
                        DataHoraAgendamento = agora, DataHoraDownload = agora, DataHoraInicio = agora,
                        InstalacaoSilenciosa = (bool)v.Info["InstalacaoSilenciosa"], TempoAutomatico = (int)v.Info["TempoAutomatico"],
                        IntervaloDownload = 1, IntervaloInstalacao = 1, TentativaDownload = 3, TentativaInstalacao = 3, QuantidadeProrrogacao = 3,
                        LxStatusAgendamento = 1, NomeComercial = (string)v.Info["NomeComercial"], NomeTecnico = v.App, NumeroVersao = v.Numero
                    }).ToList();
        }

        private List<Ver> Catalog()
        {
            var result = new List<Ver>();
            foreach (var app in Directory.GetDirectories(_Folder))
            {
                var id = (Path.GetFileName(app).Aggregate(17, (h, c) => unchecked(h * 31 + c)) & int.MaxValue) % 9999 + 1;
                Version version;
                var numbered = Directory.GetDirectories(app).Where(d => Version.TryParse(Path.GetFileName(d), out version) && File.Exists(Path.Combine(d, "version.json")))
                    .OrderBy(d => Version.Parse(Path.GetFileName(d))).ToList();
                result.AddRange(numbered.Select((d, k) => new Ver
                {
                    App = Path.GetFileName(app), Numero = Path.GetFileName(d), Dir = d, Version = Version.Parse(Path.GetFileName(d)),
                    IdAplicativo = id, IdVersao = id * 1000 + k + 1, Info = JObject.Parse(File.ReadAllText(Path.Combine(d, "version.json")))
                }));
            }
            return result;
        }

        private void Record(string method, JToken body)
        {
            var line = new JObject { ["Hora"] = DateTime.Now, ["Metodo"] = method, ["Dados"] = body }.ToString(Formatting.None);
            lock (_Lock)
                File.AppendAllText(ReceivedFile, line + Environment.NewLine);
        }

        /// <summary>Sends a package; "Range: bytes=N-" resumes from byte N, as the updater asks.</summary>
        private static void SendFile(HttpListenerContext context, string path)
        {
            if (!File.Exists(path))
            {
                Reply(context.Response, 404, new { Message = "Arquivo não encontrado." });
                return;
            }
            var bytes = File.ReadAllBytes(path);
            long from = 0;
            var range = context.Request.Headers["Range"];
            if (range != null && range.StartsWith("bytes=") && long.TryParse(range.Substring(6).Split('-')[0], out from) && from < bytes.Length)
            {
                context.Response.StatusCode = 206;
                context.Response.AddHeader("Content-Range", string.Format("bytes {0}-{1}/{2}", from, bytes.Length - 1, bytes.Length));
            }
            else
                from = 0;
            context.Response.ContentType = "application/zip";
            context.Response.ContentLength64 = bytes.Length - from;
            context.Response.OutputStream.Write(bytes, (int)from, (int)(bytes.Length - from));
            context.Response.Close();
        }

        private static void Reply(HttpListenerResponse response, int status, object value)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
