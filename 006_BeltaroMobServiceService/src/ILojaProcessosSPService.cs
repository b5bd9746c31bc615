/*
 * Declares validating a version for a branch and reading the LojaProcessosSP version record for
 * each application.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface ILojaProcessosSPService
    {
        void ValidateVersion(string codigoFilial);

        LojaProcessosSP VersionByApp(string codigoFilial, string aplicacao);
    }
}
