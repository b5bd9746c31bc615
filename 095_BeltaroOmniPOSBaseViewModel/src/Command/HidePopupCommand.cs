/*
 * Closes a popup that is the parameter or its nearest Popup ancestor. Before that, it can move
 * focus to a named control of a view model given at construction.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public class HidePopupCommand : ICommand
    {
        private ViewModelBase _ViewModel;
        private string _DefaultFocus; 

        /// <summary>
        /// Both arguments are optional; focus is moved only when both a view model and a non-blank
        /// control name are given.
        /// </summary>
        public HidePopupCommand(ViewModelBase viewModel = null, string defaultFocus = null)
        {
            this._ViewModel = viewModel;
            this._DefaultFocus = defaultFocus;
        }
       
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public virtual void Execute(object parameter)
        {
            // Focus is moved first, before the popup lookup, so it happens even when no popup is
            // found.
            if (this._ViewModel != null && !string.IsNullOrWhiteSpace(this._DefaultFocus))
            {
                this._ViewModel.RaiseMoveFocus(this._DefaultFocus);
            }

            Popup popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();
            
            if (popup == null)
                return;
            
            popup.IsOpen = false;
        }
    }
}
