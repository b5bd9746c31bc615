/*
 * Declares voiding driven by a DadosXml payload, returning a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IInutilizaXml
    {
        RetornoPadrao InutilizaXml(DadosXml dadosXml);
    }
}
