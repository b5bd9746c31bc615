/*
 * Describes a menu for DisplayMenu or DefaultMenu: a header, a client version and Options mapping
 * integer keys to labels. A handler answers through Value, which starts at 0, and through the
 * Cancel and Back flags; BackButton is a separate flag.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class DisplayMenuEventArgs : EventArgs
    {
        public DisplayMenuEventArgs()
        {
            Value = 0;
        }

        public string Header { get; set; }

        public string ClientVersion { get; set; }

        public Dictionary<int, string> Options { get; set; }

        public int Value { get; set; }

        public bool Cancel { get; set; }

        public bool Back { get; set; }

        public bool BackButton { get; set; }
    }
}
