using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Resets the sale search filters on the reprint screen. All of the work is in the view model's
    /// Clear.
    /// </summary>
    public sealed class ClearFiltersSalesCommand : ICommand
    {
        private ReprintingDocumentViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public ClearFiltersSalesCommand(ReprintingDocumentViewModel viewModel)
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
            _ViewModel.Clear();
        }
    }
}
