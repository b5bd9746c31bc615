// Stand-in for Telerik's WPF masked input controls (Telerik.Windows.Controls.Input): the mask
// kinds and the two masked inputs the point of sale's view models name, as plain WPF text boxes.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>The kind of mask of a masked input.</summary>
    public enum MaskType
    {
        None,
        Standard,
        Numeric,
        DateTime
    }

    /// <summary>A text box whose text follows a mask.</summary>
    public class RadMaskedTextBox : TextBox
    {
        public string Mask { get; set; }

        public MaskType MaskType { get; set; }
    }

    /// <summary>A masked input of a currency value.</summary>
    public class RadMaskedCurrencyInput : TextBox
    {
        public string Mask { get; set; }

        public decimal? Value { get; set; }
    }
}
