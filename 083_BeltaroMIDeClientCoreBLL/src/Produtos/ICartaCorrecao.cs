/*
 * Declares a parameterless correction letter call returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface ICartaCorrecao
    {
        RetornoPadrao CartaCorrecao();
    }
}
