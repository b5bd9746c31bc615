/*
 * Declares receiving a note from DadosXml data, answered with a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IRecebeNF
    {
        RetornoPadrao RecebeNF(DadosXml dadosXML);
    }
}
