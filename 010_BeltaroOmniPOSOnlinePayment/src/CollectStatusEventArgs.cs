/*
 * Status passed through OnCollectStatus: remaining time, a timeout flag, and a Cancel flag a
 * handler can set.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class CollectStatusEventArgs : EventArgs
    {
        public bool Cancel { get; set; }

        public int RemainingTime { get; set; }

        public bool Timeout { get; set; }
    }
}
