// Stand-in for IIS, which does not run here (and Mono's xsp4 does not start under Mono 6.8): serves
// one web part's folder (Global.asax, Web.config, bin/) at http://127.0.0.1:<port>/ through Mono's
// System.Web. An HttpListener takes the requests and hands each to the ASP.NET application domain
// (AspNetHost); a restarted application (Web.config or bin changed) gets a new domain. As IIS does, an
// application whose Web.config changed is recycled, also when it wrote the file itself (Mono's System.Web
// does not reload then): the next request goes to a new domain, the old one ends. Ctrl+C and SIGTERM end
// it (their default action).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web.Hosting;

namespace IisHost
{
    public static class Program
    {
        private static string _Folder;
        private static AspNetHost _Host;
        private static DateTime _Config;
        private static readonly object _Lock = new object();

        public static int Main(string[] args)
        {
            if (args.Length != 2 || !Directory.Exists(args[0]) || !int.TryParse(args[1], out var port))
            {
                Console.Error.WriteLine("IisHost <pasta do site> <porta>");
                return 1;
            }
            _Folder = Path.GetFullPath(args[0]).TrimEnd('/') + "/";
            CopySelfToBin();
            Current();

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Servindo {0} em http://127.0.0.1:{1}/ (Ctrl+C para parar)", _Folder, port);
            Listen(listener);
            return 0;
        }

        // The application domain loads the host's type from the site's bin, as IIS's own hosting
        // assemblies are found in the GAC.
        private static void CopySelfToBin()
        {
            var self = Assembly.GetExecutingAssembly().Location;
            var target = Path.Combine(_Folder, "bin", Path.GetFileName(self));
            if (Path.GetFullPath(self) == target || File.Exists(target) && File.GetLastWriteTimeUtc(target) >= File.GetLastWriteTimeUtc(self))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(self, target, true);
        }

        private static AspNetHost CreateHost()
        {
            return (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", _Folder);
        }

        /// <summary>The application's host, a new one when Web.config changed since the last was made.</summary>
        private static AspNetHost Current()
        {
            lock (_Lock)
            {
                var written = File.GetLastWriteTimeUtc(Path.Combine(_Folder, "Web.config"));
                if (_Host == null || written != _Config)
                {
                    var old = _Host;
                    _Config = written;
                    _Host = CreateHost();
                    try { old?.Recycle(); }
                    catch (AppDomainUnloadedException) { }
                }
                return _Host;
            }
        }

        private static void Listen(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private static void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            var data = new RequestData
            {
                Method = request.HttpMethod,
                RawUrl = request.RawUrl,
                Path = Uri.UnescapeDataString(request.Url.AbsolutePath),
                Query = request.Url.Query.TrimStart('?'),
                Version = "HTTP/" + request.ProtocolVersion,
                Headers = request.Headers.AllKeys.Select(k => new[] { k, request.Headers[k] }).ToArray(),
                RemoteAddress = request.RemoteEndPoint?.Address.ToString(),
                RemotePort = request.RemoteEndPoint?.Port ?? 0,
                LocalAddress = request.LocalEndPoint?.Address.ToString(),
                LocalPort = request.LocalEndPoint?.Port ?? 0,
            };
            using (var body = new MemoryStream())
            {
                request.InputStream.CopyTo(body);
                data.Body = body.ToArray();
            }
            // HttpListener undoes a chunked body (HttpClient sends JSON so); it goes on whole, under the length
            // ASP.NET reads it by.
            if (data.Headers.Any(h => string.Equals(h[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)))
                data.Headers = data.Headers.Where(h => !string.Equals(h[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                    .Concat(new[] { new[] { "Content-Length", data.Body.Length.ToString() } }).ToArray();

            var response = context.Response;
            try
            {
                ResponseData answer;
                try { answer = Current().Process(data); }
                catch (AppDomainUnloadedException)
                {
                    _Host = CreateHost();
                    answer = _Host.Process(data);
                }
                response.StatusCode = answer.Status;
                response.StatusDescription = answer.Description;
                foreach (var header in answer.Headers)
                {
                    switch (header[0].ToLowerInvariant())
                    {
                        case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
                        case "content-type": response.ContentType = header[1]; break;
                        default: response.AppendHeader(header[0], header[1]); break;
                    }
                }
                response.ContentLength64 = answer.Body.Length;
                response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }
    }
}
