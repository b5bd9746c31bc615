/*
 * Declares receiving a note from DadosXml, returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IRecebeNF
    {
        RetornoPadrao RecebeNF(DadosXml dadosXML);
    }
}
