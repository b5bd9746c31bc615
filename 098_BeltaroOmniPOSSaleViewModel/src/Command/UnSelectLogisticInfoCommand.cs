using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Drops the shipping option chosen in the simulation dialog, so that none is copied when it
    /// closes.
    /// </summary>
    public class UnSelectLogisticInfoCommand : ICommand
    {
        private EcommerceSimulateViewModel _ViewModel;

        public UnSelectLogisticInfoCommand(EcommerceSimulateViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _ViewModel.SelectedLogisticInfo = null;
        }
    }
}
