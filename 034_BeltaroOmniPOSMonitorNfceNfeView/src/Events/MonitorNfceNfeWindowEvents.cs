using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events.MonitorNfceNfeWindowEvents
{
    /// <summary>The monitor's window is shown: the view model keeps it.</summary>
    public class MonitorNfceNfeWindowLoadedEvent : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public MonitorNfceNfeWindowLoadedEvent(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.MonitorNfceNfeWindowLoaded(parameter);
        }
    }
}
