/*
 * Declares fetching an ImageContent for a given URI string.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IPictureService
    {
        ImageContent GetImageContent(string uri);
    }
}
