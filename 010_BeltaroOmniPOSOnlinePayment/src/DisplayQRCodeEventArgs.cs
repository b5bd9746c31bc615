/*
 * Shared by the DisplayQRCode and DisplayQRCodeClose events: a title, a qrCodeImage string and a
 * Cancel flag.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class DisplayQRCodeEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string qrCodeImage { get; set; }
        public bool Cancel { get; set; }
    }
}
