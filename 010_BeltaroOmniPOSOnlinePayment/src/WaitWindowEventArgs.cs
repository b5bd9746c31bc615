/*
 * Settings for a wait window sent through OnWaitWindow: message, title, nullable Max, Time and
 * font values, event fields, and a Close flag.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class WaitWindowEventArgs : EventArgs
    {
        public string Message { get; set; }

        public int? Max { get; set; }

        public int? Time { get; set; }

        public string Title { get; set; }

        public string FontName { get; set; }

        public double? FontSize { get; set; }

        public bool? FontBold { get; set; }

        public int? IdEvent { get; set; }

        public string Parameters { get; set; }

        public string Limit { get; set; }

        public bool Close { get; set; }
    }
}
