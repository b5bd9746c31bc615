/*
 * Sets GetFileViewModel.File to a fixed text when the parameter is the string "1" and to an empty
 * string otherwise, then closes the GetFile view.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.System.GetFile.Commands
{
    public class ButtomClickCommand : ICommand
    {
      private GetFileViewModel _ViewModel;

      public ButtomClickCommand(GetFileViewModel viewModel)
      {
        _ViewModel = viewModel;
      }

      public bool CanExecute(object parameter)
      {
        return true;
      }

      public event EventHandler CanExecuteChanged;

      public void Execute(object parameter)
      {
        _ViewModel.File = (parameter as string == "1" ? "Isso aí mano" : "");
        _ViewModel.GetFileView.Close();
      }
    }
}
