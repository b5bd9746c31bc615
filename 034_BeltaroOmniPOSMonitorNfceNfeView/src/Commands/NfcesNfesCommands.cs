using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Commands.NfcesNfesCommands
{
    /// <summary>Sends the checked documents of the filtered list.</summary>
    public class SendNfceNfeCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public SendNfceNfeCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.SendNfceNfe();
        }
    }

    /// <summary>Resends the selected NFC-e.</summary>
    public class ResendNfceCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public ResendNfceCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.ResendNfce();
        }
    }

    /// <summary>Cancels the selected document.</summary>
    public class CancelNfceNfeCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public CancelNfceNfeCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.CancelNfceNfe();
        }
    }

    /// <summary>Disables (inutiliza) the selected document's number.</summary>
    public class DisenableNfceNfeCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public DisenableNfceNfeCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.DisenableNfceNfe();
        }
    }

    /// <summary>Asks the tax authority for the selected document's status.</summary>
    public class VerifyStatusNfceNfeCommand : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public VerifyStatusNfceNfeCommand(MonitorNfceNfeViewModel viewModel)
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
            _ViewModel.VerifyStatusNfceNfe();
        }
    }
}
