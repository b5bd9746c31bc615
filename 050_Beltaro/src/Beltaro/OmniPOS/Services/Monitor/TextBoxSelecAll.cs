/*
 * A WPF text box that selects its whole text on the first left click after it gains focus, and
 * that can start a process from its text on double-click. FocusOn links the handlers: the mouse-up
 * handler sets it and LostFocus clears it, so only the first click of each focus period selects
 * everything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Services.Monitor
{
    public class TextBoxSelecAll : TextBox
    {
        public bool FocusOn { get; set; }

        public static readonly DependencyProperty OpenDefaultBrowserProperty =
            DependencyProperty.Register("OpenDefaultBrowser", typeof(bool), typeof(ServiceThreadView), new PropertyMetadata(false));

        public bool OpenDefaultBrowser
        {
            get { return (bool)GetValue(OpenDefaultBrowserProperty); }
            set { SetValue(OpenDefaultBrowserProperty, value); }
        }
        public TextBoxSelecAll()
        {
            PreviewMouseLeftButtonUp += TextBoxSelecAll_PreviewMouseLeftButtonUp;
            PreviewMouseDoubleClick += TextBoxSelecAll_PreviewMouseDoubleClick;
            LostFocus += TextBoxSelecAll_LostFocus;

        }

        private void TextBoxSelecAll_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!FocusOn)
            {
                (sender as TextBox).SelectAll();
            }
            FocusOn = true;
        }
        private void TextBoxSelecAll_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Runs only when the bindable OpenDefaultBrowser is true (it defaults to false) and
            // the text isn't blank; the text goes unchanged to Process.Start.
            if (OpenDefaultBrowser && !String.IsNullOrWhiteSpace(this.Text))
            {
                System.Diagnostics.Process.Start(this.Text);
            }

        }
        private void TextBoxSelecAll_LostFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            FocusOn = false;
        }
    }

}
