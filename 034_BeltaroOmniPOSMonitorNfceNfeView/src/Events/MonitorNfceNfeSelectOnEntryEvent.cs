using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events
{
    /// <summary>A field of the monitor takes the focus: its text is selected, so typing replaces it.</summary>
    public class MonitorNfceNfeSelectOnEntryEvent : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public MonitorNfceNfeSelectOnEntryEvent(MonitorNfceNfeViewModel viewModel)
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
            if (parameter is System.Windows.Controls.TextBox textBox)
                textBox.SelectAll();
        }
    }
}
