/*
 * Filters every request before routing. Paths under a known controller prefix pass on to the Web
 * API pipeline; any other path is logged and answered with 404. ServicoClientRoutes.CreateRoutes
 * adds one instance of this handler to its message handlers.
 */
using Beltaro.Mid_e.Client.Proxy;
using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Net.Http;

namespace Beltaro.Mid_e.Client
{
    class SimpleFileHandler : DelegatingHandler
    {
        /// <summary>
        /// Folder holding this assembly's file, computed once when the handler is built.
        /// </summary>
        private string baseFolder;

        public SimpleFileHandler()
        {
            baseFolder = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        protected override System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> SendAsync(System.Net.Http.HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
        {
            var relpath = request.RequestUri.AbsolutePath;
            // The test is case-sensitive and needs the trailing slash. "/NFCe/Autoriza/x" passes,
            // while "/nfce/Autoriza/x" or a bare "/NFCe" gets 404. A new controller needs its
            // prefix added here as well as a route.
            if (relpath.StartsWith("/ConcentradorSAT/") || relpath.StartsWith("/NFCe/") || relpath.StartsWith("/SAT/") || relpath.StartsWith("/NFe/") || relpath.StartsWith("/Mid/") || relpath.StartsWith("/Client/") || relpath.StartsWith("/NFEntrada/") || relpath.StartsWith("/MidClient/")
                || relpath.StartsWith("/NFCeCripto/") || relpath.StartsWith("/Integrador/"))
                return base.SendAsync(request, cancellationToken);
            else
            {
                // The next handler is never called for these paths. The logging and the error
                // response are built on the thread pool.
                return System.Threading.Tasks.Task<HttpResponseMessage>.Factory.StartNew(() =>
                {
                    Proxy.Util.GravaLog("XXXX", "SimpleFileHandler.SendAsync", "Sem requisição api :" + request.ToString(), false);
                    return request.CreateErrorResponse(System.Net.HttpStatusCode.NotFound, "Rota não existente!");
                });
            }
        }

        private System.Net.Http.Headers.MediaTypeHeaderValue GuessMediaTypeFromExtension(string path)
        {
            string ext = System.IO.Path.GetExtension(path);
            // The match is exact, so "a.html" gives text/html. "a.HTML", "a.txt" or a path with no
            // extension all give text/plain.
            switch (ext)
            {
                case ".htm":
                case ".html":
                    return new System.Net.Http.Headers.MediaTypeHeaderValue("text/html");
                case ".js":
                    return new System.Net.Http.Headers.MediaTypeHeaderValue("text/javascript");
                case ".css":
                    return new System.Net.Http.Headers.MediaTypeHeaderValue("text/css");
                default:
                    return new System.Net.Http.Headers.MediaTypeHeaderValue("text/plain");
            }
        }
    }
}
