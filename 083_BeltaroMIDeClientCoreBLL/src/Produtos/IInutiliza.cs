/*
 * Declares voiding from DadosInutilizacao, returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IInutiliza
    {
        RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao);
    }
}
