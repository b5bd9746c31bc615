// Stand-in for System.Web.Http.SelfHost.Channels (ASP.NET Web API 2 self-host): the namespace of the
// self-host's WCF binding. The stand-in listens through HttpListener, so the binding carries nothing.
namespace System.Web.Http.SelfHost.Channels
{
    public class HttpBinding
    {
    }
}
