// Stand-in for System.Web.Http.SelfHost (ASP.NET Web API 2 self-host): HttpSelfHostConfiguration
// and HttpSelfHostServer, as far as a host program creates, opens and closes them. Requests are
// taken from an HttpListener on the configuration's base address and run through Web API's own
// HttpServer pipeline.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace System.Web.Http.SelfHost
{
    public class HttpSelfHostConfiguration : HttpConfiguration
    {
        public HttpSelfHostConfiguration(string baseAddress)
            : this(new Uri(baseAddress, UriKind.Absolute))
        {
        }

        public HttpSelfHostConfiguration(Uri baseAddress)
        {
            BaseAddress = baseAddress;
        }

        public Uri BaseAddress { get; private set; }

        public long MaxReceivedMessageSize { get; set; } = 65536;

        public int MaxBufferSize { get; set; } = 65536;

        public TimeSpan SendTimeout { get; set; } = TimeSpan.FromMinutes(1);
    }

    public class HttpSelfHostServer : HttpServer
    {
        private readonly HttpSelfHostConfiguration _Configuration;
        private HttpListener _Listener;
        private HttpMessageInvoker _Invoker;

        public HttpSelfHostServer(HttpSelfHostConfiguration configuration)
            : base(configuration)
        {
            _Configuration = configuration;
        }

        public Task OpenAsync()
        {
            var prefix = _Configuration.BaseAddress.GetLeftPart(UriPartial.Path);
            _Listener = new HttpListener();
            _Listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            _Listener.Start();
            _Invoker = new HttpMessageInvoker(this, false);
            new Thread(Listen) { IsBackground = true, Name = "HttpSelfHostServer" }.Start();
            return Task.FromResult(0);
        }

        public Task CloseAsync()
        {
            if (_Listener != null)
            {
                _Listener.Close();
                _Listener = null;
            }
            return Task.FromResult(0);
        }

        private void Listen()
        {
            var listener = _Listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Task.Run(() => Process(context));
            }
        }

        private async Task Process(HttpListenerContext context)
        {
            try
            {
                var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
                if (context.Request.HasEntityBody)
                {
                    request.Content = new StreamContent(context.Request.InputStream);
                }
                foreach (var name in context.Request.Headers.AllKeys)
                {
                    var values = context.Request.Headers.GetValues(name);
                    if (!request.Headers.TryAddWithoutValidation(name, values) && request.Content != null)
                    {
                        request.Content.Headers.TryAddWithoutValidation(name, values);
                    }
                }
                using (var response = await _Invoker.SendAsync(request, CancellationToken.None))
                {
                    context.Response.StatusCode = (int)response.StatusCode;
                    foreach (var header in response.Headers)
                    {
                        context.Response.Headers.Add(header.Key, string.Join(",", header.Value));
                    }
                    if (response.Content != null)
                    {
                        var body = await response.Content.ReadAsByteArrayAsync();
                        if (response.Content.Headers.ContentType != null)
                        {
                            context.Response.ContentType = response.Content.Headers.ContentType.ToString();
                        }
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                }
            }
            catch (Exception)
            {
                context.Response.StatusCode = 500;
            }
            finally
            {
                context.Response.Close();
            }
        }
    }
}
