using System.Windows.Controls;

namespace Beltaro.OmniPOS.Base.View.Controls
{
    /// <summary>The point of sale's masked text box (the delivery's CEP fields).</summary>
    public class MaskedTextBox : TextBox
    {
        public string Mask { get; set; }
    }
}
