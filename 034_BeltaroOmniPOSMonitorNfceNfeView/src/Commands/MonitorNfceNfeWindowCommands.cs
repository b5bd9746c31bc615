using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Commands.MonitorNfceNfeWindowCommands
{
    /// <summary>Loads the fiscal documents of the period (or of today) and filters them as last chosen.</summary>
    public class MonitorNfceNfeQueryCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public MonitorNfceNfeQueryCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.Query();
        }
    }

    /// <summary>Empties the lists and puts the query back as before any query.</summary>
    public class MonitorNfceNfeClearQueryCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public MonitorNfceNfeClearQueryCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.ClearQuery();
        }
    }

    /// <summary>Leaves the monitor: its window closes (as BackCommand closes the base view models' dialogs).</summary>
    public class MonitorNfceNfeWindowBackCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public MonitorNfceNfeWindowBackCommand(MonitorNfceNfeViewModel viewModel)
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
            if (_ViewModel.MonitorNfceNfeView != null)
                _ViewModel.MonitorNfceNfeView.CloseDialog(true);
            else
                new BackCommand(_ViewModel).Execute(parameter);
        }
    }
}
