/*
 * Declares manifestation from DadosEvento data, as one call with an NF-e and another without one.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IManifesta
    {
        RetornoPadrao Manifesta(DadosEvento dadosManifestacao);
        RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao);
    }
}
