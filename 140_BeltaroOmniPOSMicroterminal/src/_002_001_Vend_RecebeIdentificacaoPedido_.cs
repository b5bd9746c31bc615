/*
 * Declares no members; all of its behaviour is inherited from _RecebeIdentificacaoPedido_.
 */
#define DEBUG

using Beltaro.OmniPOS.Microterminal.Resources;
using System.Timers;
using System.Windows;

namespace Beltaro.OmniPOS.Microterminal
{
    public class _002_001_Vend_RecebeIdentificacaoPedido_ : _RecebeIdentificacaoPedido_ 
    { 
        #region Properties
        #endregion
    }
}
