// Stand-in for IIS's side of the ASP.NET pipeline: lives in the site's application domain and runs
// each request through HttpRuntime with a worker request carrying the HTTP request and gathering
// the response (status, headers, body).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Microsoft.Win32.SafeHandles;

namespace IisHost
{
    [Serializable]
    public class RequestData
    {
        public string Method, RawUrl, Path, Query, Version, RemoteAddress, LocalAddress;
        public int RemotePort, LocalPort;
        public string[][] Headers;
        public byte[] Body;
    }

    [Serializable]
    public class ResponseData
    {
        public int Status = 200;
        public string Description = "OK";
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    public class AspNetHost : MarshalByRefObject
    {
        // As IIS lets the requests in flight finish before it recycles an application (a changed Web.config,
        // bin), up to its shutdown time: Mono's System.Web unloads the domain at once, so the unload waits here.
        private static readonly TimeSpan ShutdownTimeout = TimeSpan.FromSeconds(30);
        private static int _InFlight;

        public AspNetHost()
        {
            AppDomain.CurrentDomain.DomainUnload += (sender, args) =>
            {
                var deadline = DateTime.UtcNow + ShutdownTimeout;
                while (Volatile.Read(ref _InFlight) > 0 && DateTime.UtcNow < deadline)
                    Thread.Sleep(50);
            };
        }

        public override object InitializeLifetimeService() => null;

        /// <summary>Ends this application (its domain), once the requests in flight are done.</summary>
        public void Recycle() => HttpRuntime.UnloadAppDomain();

        public ResponseData Process(RequestData request)
        {
            var worker = new WorkerRequest(request);
            Interlocked.Increment(ref _InFlight);
            try
            {
                HttpRuntime.ProcessRequest(worker);
                worker.Done.WaitOne();
            }
            finally
            {
                Interlocked.Decrement(ref _InFlight);
            }
            return worker.Response;
        }
    }

    internal class WorkerRequest : SimpleWorkerRequest
    {
        private readonly RequestData _Request;
        private readonly MemoryStream _Body = new MemoryStream();
        public readonly ResponseData Response = new ResponseData();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(RequestData request)
            : base(request.Path.TrimStart('/'), request.Query, TextWriter.Null)
        {
            _Request = request;
        }

        public override string GetHttpVerbName() => _Request.Method;
        public override string GetHttpVersion() => _Request.Version;
        public override string GetUriPath() => _Request.Path;
        public override string GetFilePath() => _Request.Path;
        public override string GetPathInfo() => string.Empty;
        public override string GetRawUrl() => _Request.RawUrl;
        public override string GetQueryString() => _Request.Query;
        public override byte[] GetQueryStringRawBytes() => Encoding.UTF8.GetBytes(_Request.Query);
        public override string GetRemoteAddress() => _Request.RemoteAddress;
        public override int GetRemotePort() => _Request.RemotePort;
        public override string GetLocalAddress() => _Request.LocalAddress;
        public override int GetLocalPort() => _Request.LocalPort;
        public override string GetServerName() => _Request.LocalAddress;

        private string Header(string name) =>
            _Request.Headers.Where(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault();

        public override string GetKnownRequestHeader(int index) => Header(GetKnownRequestHeaderName(index));
        public override string GetUnknownRequestHeader(string name) => Header(name);
        public override string[][] GetUnknownRequestHeaders() =>
            _Request.Headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();

        public override byte[] GetPreloadedEntityBody() => _Request.Body;
        public override int GetPreloadedEntityBodyLength() => _Request.Body.Length;
        public override int GetTotalEntityBodyLength() => _Request.Body.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Response.Status = statusCode;
            Response.Description = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) =>
            Response.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });

        public override void SendUnknownResponseHeader(string name, string value) =>
            Response.Headers.Add(new[] { name, value });

        public override void SendResponseFromMemory(byte[] data, int length) => _Body.Write(data, 0, length);

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
                Send(file, offset, length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var file = new FileStream(new SafeFileHandle(handle, false), FileAccess.Read))
                Send(file, offset, length);
        }

        private void Send(Stream file, long offset, long length)
        {
            var buffer = new byte[length < 0 ? file.Length - offset : length];
            file.Position = offset;
            var read = 0;
            while (read < buffer.Length)
            {
                var n = file.Read(buffer, read, buffer.Length - read);
                if (n == 0) break;
                read += n;
            }
            _Body.Write(buffer, 0, read);
        }

        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            Response.Body = _Body.ToArray();
            Done.Set();
        }
    }
}
