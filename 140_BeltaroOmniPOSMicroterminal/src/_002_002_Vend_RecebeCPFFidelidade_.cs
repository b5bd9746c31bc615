/*
 * Declares no members of its own; every bit of its behaviour is inherited from
 * _PesquisaFidelidade_.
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
    public class _002_002_Vend_RecebeCPFFidelidade_ : _PesquisaFidelidade_
    {
        #region Properties
        #endregion
    }
}
