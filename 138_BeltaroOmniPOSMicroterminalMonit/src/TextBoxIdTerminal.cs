using System.Windows;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    /// <summary>The box where a terminal's id is typed in the configuration; OldValue is the id it had when it got the focus.</summary>
    public class TextBoxIdTerminal : TextBox
    {
        public string OldValue { get; set; } = "";

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            OldValue = Text ?? "";
            base.OnGotFocus(e);
        }
    }
}
