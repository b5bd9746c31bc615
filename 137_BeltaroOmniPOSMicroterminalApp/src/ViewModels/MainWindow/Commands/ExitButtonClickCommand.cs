/*
 * Command that routes an exit request to MainWindowViewModel. A parameter of "1" passes Yes to
 * Exit, "2" passes No, and any other non-null value, including a non-string, passes Cancel. A null
 * parameter calls ExitButtonClick instead. The command can always execute.
 */
using Beltaro.OmniPOS.Microterminal.Engine;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Commands
{
    public class ExitButtonClickCommand : ICommand
    {
        MainWindowViewModel _ViewModel;

        public ExitButtonClickCommand(MainWindowViewModel viewModel)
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
               if (parameter != null)
                    _ViewModel.Exit(parameter as string == "1" ? MsgBoxReturn.Yes :
                                    parameter as string == "2" ? MsgBoxReturn.No : MsgBoxReturn.Cancel);
               else
                    _ViewModel.ExitButtonClick();
        }
    }
}
