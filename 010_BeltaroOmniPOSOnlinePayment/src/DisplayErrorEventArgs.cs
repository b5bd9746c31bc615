/*
 * Describes a message box for DisplayError, and through the subclass for ConfirmInformation: text,
 * title, buttons, image, default button and nullable font settings. A handler can write Return,
 * and the caller reads it once the synchronous raise returns.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class DisplayErrorEventArgs : EventArgs
    {
        public string Message { get; set; }

        public string Title { get; set; }

        public MessageWindowButton Buttons { get; set; }

        public MessageWindowImage Image { get; set; }

        public MessageWindowDefaultButton DefaultButton { get; set; }

        public string FontName { get; set; }

        public double? FontSize { get; set; }

        public bool? FontBold { get; set; }

        public int? IdEvent { get; set; }

        public string Parameters { get; set; }

        public string Limit { get; set; }

        public MessageWindowReturn Return { get; set; }
    }
}
