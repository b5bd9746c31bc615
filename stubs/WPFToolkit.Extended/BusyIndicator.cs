// Stand-in for the Extended WPF Toolkit's busy indicator (Microsoft.Windows.Controls.BusyIndicator, WPFToolkit.Extended):
// a content control that says whether its content is busy and what to show meanwhile.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    /// <summary>Holds a screen and, while IsBusy, shows BusyContent over it.</summary>
    public class BusyIndicator : ContentControl
    {
        public bool IsBusy { get; set; }

        public object BusyContent { get; set; }
    }
}
