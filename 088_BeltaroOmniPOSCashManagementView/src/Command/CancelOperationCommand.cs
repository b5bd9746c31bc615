using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public class CancelOperationCommand : ICommand
    {
        private CashRegisterViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public CancelOperationCommand(CashRegisterViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public void Execute(Object parameter)
        {
            // Needs both a selected row and a parameter. The parameter must be a boxed Guid, or
            // the cast throws.
            if (_ViewModel.SelectedItem == null || parameter == null)
                return;

            _ViewModel.CancelSelectedOperation((Guid)parameter);
        }
    }
}
