using System;
using System.Windows.Input;
using Beltaro.Reshop.WebAPI;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Picks the shipping option given (a line of the simulation's options) as the chosen one; the
    /// simulation command copies it when the dialog closes. Any other parameter is ignored.
    /// </summary>
    public class SelectLogisticInfoCommand : ICommand
    {
        private EcommerceSimulateViewModel _ViewModel;

        public SelectLogisticInfoCommand(EcommerceSimulateViewModel viewModel)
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
            var logistics = parameter as Logistics;
            if (logistics != null)
                _ViewModel.SelectedLogisticInfo = logistics;
        }
    }
}
