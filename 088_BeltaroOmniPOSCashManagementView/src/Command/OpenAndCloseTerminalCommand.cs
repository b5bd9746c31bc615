using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Switches the terminal between open and closed on each run.
    /// </summary>
    public class OpenAndCloseTerminalCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public OpenAndCloseTerminalCommand(CashManagementViewModel viewModel)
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
            // Inverts IsTerminalOpen: true becomes false and false becomes true.
            if (_ViewModel.IsTerminalOpen)
                _ViewModel.IsTerminalOpen = false;
            else
                _ViewModel.IsTerminalOpen = true;
        }
    }
}
