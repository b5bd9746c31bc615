/*
 * Content for DisplayMessage: destination, message, bottom line, title and optional image, with
 * the escape button starting Hidden. OnClearDisplayMessage sends an empty Operator message titled
 * "Clear".
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class DisplayMessageEventArgs : EventArgs
    {
        public MessageDestination Destination { get; set; }

        public string Message { get; set; }

        public string BottomMessage { get; set; }

        public string Title { get; set; }

        public BitmapSource ImageSource { get; set; }

        public Visibility EscapeButtonVisibility { get; set; } = Visibility.Hidden;
    }
}
