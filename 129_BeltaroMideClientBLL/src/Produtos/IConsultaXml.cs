/*
 * Declares consultation driven by a DadosXml payload, returning a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IConsultaXml
    {
        RetornoPadrao ConsultaXml(DadosXml dadosXml);
    }
}
