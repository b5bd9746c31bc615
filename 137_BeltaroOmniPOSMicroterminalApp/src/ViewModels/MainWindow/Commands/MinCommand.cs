/*
 * Command that hides the main window by setting Visibility to Hidden on the view model's
 * MainWindowView, ignoring the parameter. The window is neither closed nor minimized, so Closed
 * does not fire and the placement is not saved.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.Engine;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Commands
{
    public class MinCommand : ICommand
    {
        MainWindowViewModel _ViewModel;

        public MinCommand(MainWindowViewModel viewModel)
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
            {
                _ViewModel.MainWindowView.Visibility = Visibility.Hidden;
            }
        }
    }
}
