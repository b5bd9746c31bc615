/*
 * Declares authorizing a stored contingency by its long id, with a separate SAT variant.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IAutorizaContingencia
    {
        #region Métodos Públicos

        RetornoPadrao AutorizaContingencia(long idContingencia);

        RetornoPadrao AutorizaContingenciaSAT(long idContingencia);

        #endregion Métodos Públicos
    }
}
