using System;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Base of the point of sale's view models: property change notice, message and status
    /// windows (through BindableBase's events, which the views handle) and focus moves.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        /// <summary>The name of the property whose field a view is to focus.</summary>
        public class MoveFocusEventArgs : EventArgs
        {
            public MoveFocusEventArgs(string focusedProperty)
            {
                FocusedProperty = focusedProperty;
            }

            public string FocusedProperty { get; private set; }
        }

        /// <summary>True in the PAF-NFC-e mode of Santa Catarina (the sale's rule).</summary>
        public static bool PafNfceSc => LjvAtendimento.PafNfceSc;

        /// <summary>The dialog of the point of sale this view model has open, if any.</summary>
        public VisualTools.DialogControl CurrentDialog { get; set; }

        /// <summary>Raised for the view to focus the field bound to a property.</summary>
        public event EventHandler<MoveFocusEventArgs> MoveFocus;

        /// <summary>Asks the view to focus the field bound to focusedProperty.</summary>
        public void RaiseMoveFocus(string focusedProperty)
        {
            MoveFocus?.Invoke(this, new MoveFocusEventArgs(focusedProperty));
        }

        /// <summary>Shows a message window and gives the button pressed.</summary>
        public Task<MessageWindowReturn> DisplayMessage(DisplayMessageWindowEventArgs e)
        {
            return OnDisplayMessageWindow(e);
        }

        /// <summary>Shows a status message; an empty or missing message hides it.</summary>
        public void DisplayStatus(object sender, DisplayMessageWindowEventArgs e)
        {
            OnDisplayStatusWindow(e ?? new DisplayMessageWindowEventArgs());
        }
    }

    /// <summary>
    /// The status window of the point of sale, shown from anywhere: its message goes to every
    /// listener of BindableBase.DisplayStatusWindowStatic.
    /// </summary>
    public class StatusWindowViewModel : BindableBase
    {
        /// <summary>The last message shown.</summary>
        public static string LastMessage { get; private set; }

        /// <summary>Whether the status window is to take the focus when it shows.</summary>
        public static bool RequiresActivation { get; set; }

        /// <summary>Shows message (an empty one hides the window), with title below it; refresh shows it at once.</summary>
        public static void Display(string message, string title = "", bool refresh = false)
        {
            LastMessage = message;
            OnDisplayStatusWindowStatic(new DisplayMessageWindowEventArgs { Message = message, BottomMessage = title });
        }
    }
}
