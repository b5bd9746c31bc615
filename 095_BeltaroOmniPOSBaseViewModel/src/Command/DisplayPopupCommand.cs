/*
 * Opens a popup that is either the parameter itself or its nearest Popup ancestor, then gives
 * keyboard focus to the button named "HideTopBar" inside it, if there is one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public class DisplayPopupCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public virtual void Execute(object parameter)
        {
            Popup popup = parameter as Popup;
            
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();
            
            // When neither the parameter nor its ancestors is a Popup, nothing happens.
            if (popup == null)
                return;
            
            popup.IsOpen = true;

            // The popup's Child is read as a Panel, so the button search needs a Panel as the root
            // content.
            var buttonControl = (popup.Child as Panel).FindChild<Button>("HideTopBar");
            if (buttonControl != null)
            {
                Button button = (Button)buttonControl;
                if (button != null)
                    button.Focus();
            }
        }
    }
}
