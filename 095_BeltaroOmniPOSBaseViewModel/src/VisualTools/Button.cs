namespace Beltaro.OmniPOS.VisualTools
{
    /// <summary>
    /// The point of sale's button (the NFC-e/NF-e monitor's view names it beside DialogControl),
    /// in its plainest form: a WPF button.
    /// </summary>
    public class Button : System.Windows.Controls.Button
    {
    }
}
