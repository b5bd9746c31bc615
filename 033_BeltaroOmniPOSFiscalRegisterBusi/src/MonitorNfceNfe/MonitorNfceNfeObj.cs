using System;

namespace Beltaro.OmniPOS.MonitorNfceNfe.Business
{
    /// <summary>
    /// The business side of the NFC-e/NF-e monitor, which the monitor's screen (034) is built
    /// around and the main window releases when it unloads. No part carries this namespace: it
    /// stands beside the NFC-e's own business (FiscalRegister.Business), which both screens reach.
    /// Its messages reach the screen through BindableBase's DisplayMessageWindow and
    /// DisplayStatusWindow.
    /// </summary>
    public partial class MonitorNfceNfeObj : BindableBase
    {
        /// <summary>The name of the screen or process that holds the monitor.</summary>
        public string Name { get; set; }

        /// <summary>Releases the monitor and what it holds.</summary>
        public void Destroy()
        {
            Dispose();
        }
    }
}
