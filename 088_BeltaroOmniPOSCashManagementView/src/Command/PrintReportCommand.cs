using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Prints the cash summary after the user confirms.
    /// </summary>
    public class PrintReportCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public PrintReportCommand(CashManagementViewModel viewModel)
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
            // Only an explicit No cancels; any other result goes on to print.
            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Confirma a impressão do resumo do caixa?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.No)
                return;

            _ViewModel.PrintCashInformation(true);
        }
    }
}
