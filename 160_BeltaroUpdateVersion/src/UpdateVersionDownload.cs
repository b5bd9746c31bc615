/*
 * Exposes the download controller under this type and adds no members.
 */
using Beltaro.UpdateVersion.Controllers;

namespace Beltaro.UpdateVersion
{
    public class UpdateVersionDownload : UpdateVersionDownloadController
    {
    }
}
