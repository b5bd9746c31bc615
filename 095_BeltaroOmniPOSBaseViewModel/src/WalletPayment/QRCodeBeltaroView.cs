using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace Beltaro.OmniPOS.WalletPayment.QRBeltaro.View
{
    /// <summary>
    /// The window that shows the wallet payment's QR code to the customer, in its plainest form:
    /// the code (or, when it could not be drawn, the error and the code's text), the title and the
    /// subtitle. One is shown at a time; Esc closes it when it may be cancelled.
    /// </summary>
    public class QRCodeBeltaroView : Window
    {
        private static QRCodeBeltaroView _Current;

        private readonly bool _Cancelable;

        private QRCodeBeltaroView(Bitmap qrCode, string title, string subtitle, bool cancelable, string exceptionText, string qrCodeText)
        {
            _Cancelable = cancelable;
            Title = subtitle ?? "";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            var panel = new StackPanel { Margin = new Thickness(16) };
            panel.Children.Add(new TextBlock { Text = title ?? "", TextAlignment = TextAlignment.Center, Margin = new Thickness(0, 0, 0, 8) });
            if (qrCode != null)
                panel.Children.Add(new System.Windows.Controls.Image { Source = ToBitmapSource(qrCode), Width = qrCode.Width, Height = qrCode.Height });
            else
                panel.Children.Add(new TextBlock { Text = (exceptionText ?? "") + Environment.NewLine + (qrCodeText ?? ""), TextWrapping = TextWrapping.Wrap, MaxWidth = 400 });
            if (!string.IsNullOrWhiteSpace(subtitle))
                panel.Children.Add(new TextBlock { Text = subtitle, TextAlignment = TextAlignment.Center, Margin = new Thickness(0, 8, 0, 0) });
            Content = panel;

            KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Escape && _Cancelable)
                    Close();
            };
        }

        private static BitmapSource ToBitmapSource(Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                image.Freeze();
                return image;
            }
        }

        /// <summary>
        /// Shows the QR code (closing the one shown before): qrCode with title above it and
        /// subtitle below; cancelable lets Esc close it; modal waits until it is closed; topmost keeps it over the other windows; when the
        /// code could not be drawn, exceptionText and qrCodeText are shown in its place.
        /// </summary>
        public static void DisplayQrCode(Bitmap qrCode, string title, Window owner, string subtitle, bool cancelable, bool modal, bool topmost, string exceptionText, bool showQrCodeText, string qrCodeText)
        {
            Application.Current?.Dispatcher.Invoke(() =>
            {
                DisplayQrCodeClose();
                _Current = new QRCodeBeltaroView(qrCode, title, subtitle, cancelable, exceptionText, showQrCodeText || qrCode == null ? qrCodeText : null);
                if (owner != null)
                    _Current.Owner = owner;
                _Current.Topmost = topmost;
                if (modal)
                    _Current.ShowDialog();
                else
                    _Current.Show();
            });
        }

        /// <summary>Closes the QR code shown, if any.</summary>
        public static void DisplayQrCodeClose()
        {
            Application.Current?.Dispatcher.Invoke(() =>
            {
                if (_Current != null)
                {
                    _Current.Close();
                    _Current = null;
                }
            });
        }
    }
}
