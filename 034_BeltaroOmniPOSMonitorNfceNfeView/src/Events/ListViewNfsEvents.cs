using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events.ListViewNfsEvents
{
    /// <summary>A document is selected in the list: the actions it allows are worked out from it, as SetOrder works them out for the first row.</summary>
    public class ListViewNfsSelectionChangedEvent : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public ListViewNfsSelectionChangedEvent(MonitorNfceNfeViewModel viewModel)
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
            var selected = _ViewModel.MonitorNfceNfeObj.NfceNfeSelected;
            _ViewModel.CanVerifyStatusNfceNfe = selected is not null && selected.ModeloDocumento != "55";
            _ViewModel.CanCancelNfceNfe = selected is not null && selected.Status == "100" && selected.AtendimentoCancelado && selected.ModeloDocumento != "55";
            _ViewModel.CanDisenableNfceNfe = selected is not null && selected.Status == "M0018" && selected.ModeloDocumento != "55";
            _ViewModel.CanResendNfce = selected is not null && selected.PermiteReenvio;
        }
    }
}
