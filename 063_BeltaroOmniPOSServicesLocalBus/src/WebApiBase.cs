/*
 * Empty ApiController subclass that UploadWebApi derives from; it adds no members.
 */
using System.Web.Http;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class WebApiBase : ApiController
    {
    }
}
