using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Runs the sale search, with a status message on the main window while the search runs.
    /// </summary>
    public sealed class FindSaleCommand : ICommand
    {
        private ReprintingDocumentViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public FindSaleCommand(ReprintingDocumentViewModel viewModel)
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
            MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Pesquisando informações de venda." });

            _ViewModel.Search();
            // Empty arguments clear the status shown above.
            MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());
        }
    }
}
