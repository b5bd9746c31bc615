using System;
using System.Windows.Input;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Closes the cash-values window with a Yes result.
    /// </summary>
    public sealed class YesCommand : ICommand
    {
        private CashValuesViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public YesCommand(CashValuesViewModel viewModel)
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
            if (!(parameter is Window))
                return;

            // Set before Close so code that reads DialogReturn after the window closes sees Yes.
            _ViewModel.DialogReturn = DialogReturn.Yes;

            (parameter as Window).Close();
        }
    }
}
