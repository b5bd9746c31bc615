/*
 * Declares untyped TrocaFacil calls that read sales records, generate an exchange and list
 * exchange reasons.
 */
using Beltaro.MobService.Model.TrocaFacil;

namespace Beltaro.MobService.Service
{
    public interface ITrocaFacilWrapperService
    {
        object ObterRegistrosVendas(ObterRegistroVendasParam param);

        object GerarTroca(GerarTrocaParam param);

        object ObterMotivosTroca();
    }
}
