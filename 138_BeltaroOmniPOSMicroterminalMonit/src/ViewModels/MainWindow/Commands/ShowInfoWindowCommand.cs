/*
 * Writes Show=1 under section Main of ShowInfoWindow.shw in the application directory; the output
 * string is discarded, and nothing else happens here.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands
{
    public class ShowInfoWindowCommand : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public ShowInfoWindowCommand(MainWindowViewModel viewModel)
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
        string nope = "";
        ProfileTools.SetProfileString(out nope, "Main", "Show", "1", AppDomain.CurrentDomain.BaseDirectory.AddBS() + "ShowInfoWindow.shw", false, false);
      }
    }
}
