using System.Net.Http;

namespace Beltaro.Tools
{
    /// <summary>
    /// The request being served, as the Web API sees it (HttpContext.Current.Request.Inner is the
    /// HttpRequestMessage, which ASP.NET keeps in the request's items as "MS_HttpRequestMessage").
    /// Code called in process, outside a web request, sees an empty request (no headers).
    /// </summary>
    public sealed class BeltaroHttpContext
    {
        public static readonly BeltaroHttpContext HttpContext = new BeltaroHttpContext();

        BeltaroHttpContext()
        {
        }

        public BeltaroHttpContextCurrent Current
        {
            get
            {
                System.Web.HttpContext web = System.Web.HttpContext.Current;
                HttpRequestMessage message = web == null ? null : web.Items["MS_HttpRequestMessage"] as HttpRequestMessage;
                return new BeltaroHttpContextCurrent(message ?? new HttpRequestMessage());
            }
        }
    }

    /// <summary>The current request of BeltaroHttpContext.</summary>
    public sealed class BeltaroHttpContextCurrent
    {
        internal BeltaroHttpContextCurrent(HttpRequestMessage request)
        {
            this.Request = new BeltaroHttpRequest(request);
        }

        public BeltaroHttpRequest Request { get; private set; }
    }

    /// <summary>The request of BeltaroHttpContext: Inner is the Web API's HttpRequestMessage.</summary>
    public sealed class BeltaroHttpRequest
    {
        internal BeltaroHttpRequest(HttpRequestMessage inner)
        {
            this.Inner = inner;
        }

        public HttpRequestMessage Inner { get; private set; }
    }
}
