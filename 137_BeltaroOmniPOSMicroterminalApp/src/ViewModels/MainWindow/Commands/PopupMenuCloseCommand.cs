/*
 * Command that forwards every execution to MainWindowViewModel.PopupMenuClose, ignoring its
 * parameter. It always reports itself able to execute and never raises CanExecuteChanged, so
 * bindings never query it again.
 */
using Beltaro.OmniPOS.Microterminal.Engine;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Commands
{
    public class PopupMenuCloseCommand : ICommand
    {
        MainWindowViewModel _ViewModel;

        public PopupMenuCloseCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        #endregion

        public void Execute(object parameter)
        {
            _ViewModel.PopupMenuClose();
        }
    }
}
