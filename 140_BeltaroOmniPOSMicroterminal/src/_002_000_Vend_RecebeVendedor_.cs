/*
 * Declares no members of its own; the salesman prompt, lookup and confirmation all come from
 * _PesquisaVendedor_.
 */
#define DEBUG

using System.Timers;
using System.Windows;
using Diagnostic;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Hardware.Data;
using Beltaro.OmniPOS.Hardware.Devices;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal
{
    public class _002_000_Vend_RecebeVendedor_ : _PesquisaVendedor_
    {
        #region Properties
        #endregion
    }
}
