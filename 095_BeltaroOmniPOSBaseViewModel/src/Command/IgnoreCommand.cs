using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    /// <summary>
    /// Handles the third button of a message window (shown for YesNoCancel and All): Cancel for
    /// YesNoCancel, Ignore otherwise, then closes the window.
    /// </summary>
    public sealed class IgnoreCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            bool enableEnter = false;
            Window messageWindow = null;

            // A List<object> marks a key press, as for the other buttons.
            if (parameter.GetType() == typeof(List<object>))
            {
                messageWindow = Window.GetWindow((((List<object>)parameter).ToArray())[0] as DependencyObject);
                enableEnter = true;
            }
            else
                messageWindow = Window.GetWindow(parameter as DependencyObject);

            MessageWindowViewModel window = messageWindow.DataContext as MessageWindowViewModel;

            if (enableEnter && !window.DisplayArgs.IsKeyPressAvailable)
                return;

            window.Return = window.DisplayArgs.Buttons == MessageWindowButton.YesNoCancel ? MessageWindowReturn.Cancel : MessageWindowReturn.Ignore;

            messageWindow.Close();
            ProcessTools.ClearMemory();
        }
    }

    /// <summary>Loads the pre-sale list again (the orders of this and the other terminals).</summary>
    public sealed class RefreshPreSaleCommand : ICommand
    {
        private readonly PreSaleListViewModel _ViewModel;

        public RefreshPreSaleCommand(PreSaleListViewModel viewModel)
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
            _ViewModel?.ViewModel?.PreSaleListNew(_ViewModel, false, false);
        }
    }
}
