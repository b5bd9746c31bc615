// Stand-in for the central UX service bus that the POS services (024's workers, 105's ping) call,
// a server the tree does not hold. It signs the terminal in (AuthenticateJson), answers the
// ping of OmniWebAPI and the database worker's batch request (no batch) and records every call it gets (received.jsonl in its folder), so a run can
// be checked against what reached it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UxServiceBus
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("UxServiceBus <pasta> [http://127.0.0.1:8788/]");
                return 2;
            }
            using (var bus = new ServiceBus(args[0], args.Length > 1 ? args[1] : "http://127.0.0.1:8788/"))
            {
                bus.Start();
                Console.WriteLine("Ouvindo em " + bus.Prefix);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }

    public sealed class ServiceBus : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly object _Lock = new object();
        private readonly HashSet<string> _Tokens = new HashSet<string>();
        private readonly string _Folder;

        public ServiceBus(string folder, string prefix)
        {
            _Folder = Directory.CreateDirectory(folder).FullName;
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _Listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        /// <summary>One JSON line for each call: its path, query and body.</summary>
        public string ReceivedFile
        {
            get { return Path.Combine(_Folder, "received.jsonl"); }
        }

        public void Start()
        {
            _Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                string body = null;
                if (request.HasEntityBody)
                {
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                }
                var path = request.Url.AbsolutePath.TrimEnd('/');
                Record(path, request.Url.Query, body);
                if (path.EndsWith("/AuthenticateJson"))
                {
                    Authenticate(context.Response, request.QueryString["userName"], request.QueryString["password"]);
                }
                else if (!Authorized(request))
                {
                    Reply(context.Response, 200, new { Message = "ERRAUT002: O token informado não é válido." });
                }
                else if (path.EndsWith("/api/OmniWebAPI/Ping", StringComparison.OrdinalIgnoreCase))
                {
                    // The bus answers with its own time; DateTime.MinValue would mean "not reached".
                    Reply(context.Response, 200, DateTime.Now);
                }
                else if (path.EndsWith("/api/DatabaseWebAPI/GenerateAllChanges", StringComparison.OrdinalIgnoreCase))
                {
                    // No batch waits for the terminal: no request id, so its database stays as it is.
                    Reply(context.Response, 200, new { Resultado = true, MensagemErro = "", RequestId = Guid.Empty });
                }
                else
                {
                    Reply(context.Response, 404, new { Message = "Recurso não encontrado: " + path });
                }
            }
            catch (Exception ex)
            {
                Reply(context.Response, 500, new { Message = ex.Message });
            }
        }

        /// <summary>
        /// Any user with a password gets a new token, in the AuthenticateJsonResult pairs (1 company,
        /// 2 token, 3 user, 4 access group, 5 economic group, 6 environment) the clients read.
        /// </summary>
        private void Authenticate(HttpListenerResponse response, string userName, string password)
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

        private bool Authorized(HttpListenerRequest request)
        {
            var token = request.Headers["AuthorizationToken"];
            lock (_Lock)
                return token != null && _Tokens.Contains(token);
        }

        private void Record(string path, string query, string body)
        {
            var line = new JObject { ["Path"] = path, ["Query"] = query, ["Body"] = body }.ToString(Formatting.None);
            lock (_Lock)
                File.AppendAllText(ReceivedFile, line + "\n");
        }

        private static void Reply(HttpListenerResponse response, int status, object value)
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
                response.StatusCode = status;
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.OutputStream.Close();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            try
            {
                _Listener.Stop();
                _Listener.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
