/*
 * Copies the text of a TextBlock parameter to the clipboard as plain text; it can be built for
 * either a message window or a print preview view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    class CopyCommand : ICommand
    {
        private object _ViewModel;

        public CopyCommand(MessageWindowViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }

        public CopyCommand(PrintPreviewViewModel viewModel)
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
            // Any other parameter type, null included, is ignored.
            if (!(parameter is TextBlock)) { return; }
            Clipboard.SetData(DataFormats.Text, (parameter as TextBlock).Text);
        }
    }
}
