/*
 * Declares a parameterless XML correction letter call returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface ICartaCorrecaoXml
    {
        RetornoPadrao CartaCorrecaoXml();
    }
}
