/*
 * Declares manifestation driven by DadosXml, with one call for use with an NF-e and another
 * without one.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IManifestaXml
    {
        RetornoPadrao ManifestaXml(DadosXml dadosXml);
        RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml);
    }
}
