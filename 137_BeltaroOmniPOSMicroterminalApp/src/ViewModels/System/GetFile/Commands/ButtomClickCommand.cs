/*
 * Command for the GetFile dialog's buttons. A parameter of "1" stores a fixed text in the view
 * model's File, and any other value, including null, stores an empty string. Either way the
 * GetFileView is then closed.
 */
using Beltaro.OmniPOS.Microterminal.Engine;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.System.GetFile.Commands
{
     public class ButtomClickCommand : ICommand
     {
          GetFileViewModel _ViewModel;

          public ButtomClickCommand(GetFileViewModel viewModel)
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

          // Determina qual botão está sendo acionado e seta no ViewModel o resultado
          public void Execute(object parameter)
          {
               _ViewModel.File = parameter as string == "1" ? "Isso aí mano" : "";

               _ViewModel.GetFileView.Close();
          }
     }
}
