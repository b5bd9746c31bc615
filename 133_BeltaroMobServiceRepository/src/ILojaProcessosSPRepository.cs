/*
 * Declares creating LojaProcessosSP records and updating one by int id. A record can be looked up
 * either by store, application and the exact versao, build and hotfix numbers, or by store and
 * application alone.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface ILojaProcessosSPRepository
    {
        void Create(LojaProcessosSP lojaProcessosSP);
        void Update(int id);
        LojaProcessosSP GetVersion(string codigoFilial, string aplicacao, short versao, byte build, byte hotfix);
        LojaProcessosSP GetVersionByApp(string codigoFilial, string aplicacao);
    }
}
