using System.Windows;

namespace Beltaro.OmniPOS.VisualTools
{
    /// <summary>
    /// The window of the point of sale's dialogs (the views name it as their root). Its close
    /// button may be turned off; CloseDialog closes it through the view model's commands.
    /// </summary>
    public class DialogControl : Window
    {
        /// <summary>Whether the dialog's close button may close it.</summary>
        public bool IsCloseButtonEnabled { get; set; } = true;

        /// <summary>The dialog's buttons: only Cancel, or both OK and Cancel (the default).</summary>
        public bool OnlyCancelButton { get; set; }
        public bool BothButton { get; set; } = true;

        /// <summary>Closes the dialog; ignoreCloseButton closes it even while its close button is off.</summary>
        public void CloseDialog(bool ignoreCloseButton = false)
        {
            if (!ignoreCloseButton && !IsCloseButtonEnabled)
                return;
            Close();
        }
    }
}
