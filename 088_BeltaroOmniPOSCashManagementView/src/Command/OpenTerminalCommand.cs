using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Opens the terminal by setting IsTerminalOpen on the view model.
    /// </summary>
    public class OpenTerminalCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public OpenTerminalCommand(CashManagementViewModel viewModel)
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
            // Leaves the property untouched when the terminal is already open.
            if (_ViewModel.IsTerminalOpen)
                return;

            _ViewModel.IsTerminalOpen = true;
        }
    }
}
