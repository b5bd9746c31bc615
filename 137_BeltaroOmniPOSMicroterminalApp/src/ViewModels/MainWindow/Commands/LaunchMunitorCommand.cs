/*
 * Command that always reports itself able to execute and forwards every execution to
 * MainWindowViewModel.LaunchMunitor, ignoring its parameter. CanExecuteChanged is declared only to
 * satisfy ICommand and is never raised here.
 */
using Beltaro.OmniPOS.Microterminal.Engine;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Commands
{
    public class LaunchMunitorCommand : ICommand
    {
        MainWindowViewModel _ViewModel;

        public LaunchMunitorCommand(MainWindowViewModel viewModel)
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

        // launches monitor
        public void Execute(object parameter)
        {
               _ViewModel.LaunchMunitor();
        }
    }
}
