using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.View;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Prints the selected document. All of the work is in the view model's Print.
    /// </summary>
    public sealed class PrintDocumentCommand : ICommand
    {
        private ReprintingDocumentViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public PrintDocumentCommand(ReprintingDocumentViewModel viewModel)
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
            _ViewModel.Print();
        }
    }
}
