/*
 * Declares consultation from a DadosXml payload, returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IConsultaXml
    {
        RetornoPadrao ConsultaXml(DadosXml dadosXml);
    }
}
