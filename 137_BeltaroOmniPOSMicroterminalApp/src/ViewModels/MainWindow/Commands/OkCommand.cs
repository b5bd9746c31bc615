/*
 * Command that closes the main window through the static MainWindowViewModel.MainWindow rather
 * than through the view model it holds. Closing raises the window's Closed handler, which saves
 * its placement to the configuration file and notifies the view model.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.Engine;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Commands
{
     public class OkCommand : ICommand
     {
          MainWindowViewModel _ViewModel;

          public OkCommand(MainWindowViewModel viewModel)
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

          // Metodo executado ao clicar no botão ok da janela
          public void Execute(object parameter)
          {
               MainWindowViewModel.MainWindow.Close();
          }
     }
}
