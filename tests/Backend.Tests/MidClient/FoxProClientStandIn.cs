using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// The MIDe store client (040) as the FoxPro component meets it when the client fails (a 500): an HttpListener
    /// on 127.0.0.1 answering the {controller}/{action} routes 134 calls with the replies of 040's controllers
    /// (Mid/Consulta_Status: Retorno_Consulta_Status; Mid/GetCodigoAtivacao: the settings' activation code;
    /// Client/GetEmissorCNPJ: the emitter (emit); Client/GetConfig: the settings (configuracoes); NFCe/Autoriza:
    /// RetornoPadrao, the DANFE as base64 bytes). Other paths 404, another method on a known path 405, as Web API
    /// answers. Each request's path and body are kept.
    /// </summary>
    internal sealed class FoxProClientStandIn : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();

        public readonly string BaseUrl;

        /// <summary>Reply of a route, by "METHOD /Controller/Action"; a null reply answers 500.</summary>
        public readonly Dictionary<string, string> Replies = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public readonly List<KeyValuePair<string, string>> Requests = new List<KeyValuePair<string, string>>();

        public FoxProClientStandIn()
        {
            BaseUrl = "http://127.0.0.1:" + FreePorts.Next();
            _Listener.Prefixes.Add(BaseUrl + "/");
            _Listener.Start();
            _Listener.BeginGetContext(Answer, null);
        }

        private void Answer(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _Listener.EndGetContext(result);
                _Listener.BeginGetContext(Answer, null);
            }
            catch (Exception)
            {
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var path = context.Request.Url.AbsolutePath;
            lock (Requests)
                Requests.Add(new KeyValuePair<string, string>(context.Request.HttpMethod + " " + path, body));

            string reply = null;
            int status;
            if (Replies.TryGetValue(context.Request.HttpMethod + " " + path, out reply))
                status = reply == null ? 500 : 200;
            else
                status = Replies.Keys.Any(k => k.EndsWith(" " + path, StringComparison.OrdinalIgnoreCase)) ? 405 : 404;
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            var data = Encoding.UTF8.GetBytes(status == 200 ? reply : "{\"Message\":\"" + status + "\"}");
            if (context.Request.HttpMethod != "HEAD")
                context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        public string Body(string route)
        {
            lock (Requests)
                return Requests.FindLast(r => string.Equals(r.Key, route, StringComparison.OrdinalIgnoreCase)).Value;
        }

        public void Dispose()
        {
            _Listener.Close();
        }
    }
}
