/*
 * Numbers HTTP verbs from 1; Post is an alias equal to POST.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public enum TipoHttp
    {
        POST = 1,
        GET = 2,
        DELETE = 3,
        PUT = 4,
        // 060's spelling.
        Post = POST
    }
}
