using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Closes the cash-values window with a Cancel result.
    /// </summary>
    public sealed class CancelCommand : ICommand
    {
        private CashValuesViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public CancelCommand(CashValuesViewModel viewModel)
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
            // Does nothing unless the parameter is the window to close.
            if (!(parameter is Window))
                return;

            // Set before Close so code that reads DialogReturn after the window closes sees
            // Cancel.
            _ViewModel.DialogReturn = DialogReturn.Cancel;

            (parameter as Window).Close();
        }
    }
}
