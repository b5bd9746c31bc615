/*
 * Declares no members of its own; all screen and lookup behaviour is inherited from
 * _PesquisaProduto_.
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
    public class _001_003_PesqEstoque_ : _PesquisaProduto_
    {
        #region Properties
        #endregion
    }
}
