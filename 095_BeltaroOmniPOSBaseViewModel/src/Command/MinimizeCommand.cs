/*
 * Minimizes the application's main window; the parameter and the stored view model play no part in
 * it.
 */
using Beltaro.OmniPOS.Base.View;
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class MinimizeCommand : ICommand
    {
        private ViewModelBase _ViewModel;

        public MinimizeCommand(ViewModelBase viewModel)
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
#pragma warning disable 0618
            MainWindow.Current.WindowState = WindowState.Minimized;
#pragma warning restore 0618
        }
    }
}
