using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Closes the terminal by clearing IsTerminalOpen on the view model.
    /// </summary>
    public class CloseTerminalCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public CloseTerminalCommand(CashManagementViewModel viewModel)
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
            // Leaves the property untouched when the terminal is already closed.
            if (!_ViewModel.IsTerminalOpen)
                return;

            _ViewModel.IsTerminalOpen = false;
        }
    }
}
