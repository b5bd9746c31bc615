using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Configuration.ViewModel.Command
{
    /// <summary>
    /// Leaves the changed parameters' window refusing (its DialogResult false). The window is the parameter or the one that holds it, as BackCommand finds it.
    /// </summary>
    public class NoCommand : ICommand
    {
        private ChangedParametersViewModel _ViewModel;

        public NoCommand(ChangedParametersViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            Window window = parameter as Window;
            if (window == null && parameter is DependencyObject)
                window = (parameter as DependencyObject).FindAncestor<Window>();
            if (window == null)
                return;
            // Setting DialogResult closes a window shown as a dialog; any other is just closed.
            try
            {
                window.DialogResult = false;
            }
            catch (InvalidOperationException)
            {
                window.Close();
            }
        }
    }
}
