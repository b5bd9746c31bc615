using System;
using System.Windows.Input;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Shows the installment options of the contract picked in the contract selector: the contract
    /// given (a line of its contract list) becomes the selected one, whose setter fills the
    /// installments and the balance display. Any other parameter is ignored.
    /// </summary>
    public class ShowParcelasCommand : ICommand
    {
        private ContractSelectorViewModel _ViewModel;

        public ShowParcelasCommand(ContractSelectorViewModel viewModel)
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
            var contrato = parameter as ContratoCreditoConvenio;
            if (contrato == null)
                return;

            // A new contract starts without an installment chosen.
            _ViewModel.CondicaoPagamentoSelecionado = null;
            _ViewModel.ContratoSelecionado = contrato;
        }
    }
}
