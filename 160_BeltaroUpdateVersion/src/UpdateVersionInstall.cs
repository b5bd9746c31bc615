/*
 * Exposes the install controller under this type and adds no members.
 */
using Beltaro.UpdateVersion.Controllers;

namespace Beltaro.UpdateVersion
{
    public class UpdateVersionInstall : UpdateVersionInstallController
    {
    }
}
