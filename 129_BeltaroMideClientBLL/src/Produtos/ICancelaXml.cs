/*
 * Declares cancellation driven by a DadosXml payload, returning a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface ICancelaXml
    {
        RetornoPadrao CancelaXml(DadosXml dadosXml);
    }
}
