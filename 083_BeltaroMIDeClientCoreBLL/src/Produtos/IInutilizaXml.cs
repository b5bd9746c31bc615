/*
 * Declares voiding from a DadosXml payload, returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IInutilizaXml
    {
        RetornoPadrao InutilizaXml(DadosXml dadosXml);
    }
}
