/*
 * Carries the new ActiveServer string to subscribers of ActiveServerChanged.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class ActiveServerChangedEventArgs : EventArgs
    {
        public string ActiveServer { get; set; }
    }
}
