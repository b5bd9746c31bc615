// Stand-in for the Ensemble integration server, the central server the store ETL engine (030's ETLUpload, driven by
// the POS service's upload worker 013 when UPLOAD_TYPE is 2) posts its packages to at the address ENSEMBLE_URL, and
// for the back office's LjEtlApiWebApi/SubmitLjEtlArquivoLoja route that the engine posts each package to when
// UPLOAD_TYPE is 1 (004's client at UPLOAD_HOST:UPLOAD_PORT); the tree holds neither. It receives every POST at any
// path under its prefix, answers 200 (received; that route, a SubmitResult saying so) and keeps each one as it came
// (received.jsonl in its folder: path and body), so a run can be checked against what reached it.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EnsembleServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("EnsembleServer <pasta> [http://127.0.0.1:8789/]");
                return 2;
            }
            using (var server = new UploadServer(args[0], args.Length > 1 ? args[1] : "http://127.0.0.1:8789/"))
            {
                server.Start();
                Console.WriteLine("Ouvindo em " + server.Prefix);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }

    public sealed class UploadServer : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly object _Lock = new object();
        private readonly string _Folder;

        public UploadServer(string folder, string prefix)
        {
            _Folder = Directory.CreateDirectory(folder).FullName;
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _Listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        /// <summary>One JSON line for each upload received: its path and body.</summary>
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
            var status = 404;
            var answer = new byte[0];
            try
            {
                if (request.HttpMethod == "POST")
                {
                    string body;
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    var line = new JObject { ["Path"] = request.Url.AbsolutePath, ["Body"] = body }.ToString(Formatting.None);
                    lock (_Lock)
                        File.AppendAllText(ReceivedFile, line + "\n");
                    status = 200;
                    if (request.Url.AbsolutePath.EndsWith("/LjEtlApiWebApi/SubmitLjEtlArquivoLoja"))
                        answer = Encoding.UTF8.GetBytes("{\"Resultado\":true,\"MensagemErro\":\"\"}");
                }
            }
            catch (Exception)
            {
                status = 500;
            }
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.OutputStream.Close();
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
