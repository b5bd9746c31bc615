/*
 * Declares no members; all of its behaviour is inherited from _RecebeIdentificacaoPedido_.
 */
#define DEBUG

using System.Timers;
using System.Windows;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal
{
    public class _003_001_Canc_RecebeIdentificacaoPedido_ : _RecebeIdentificacaoPedido_
    {
        #region Properties
        #endregion
    }
}
