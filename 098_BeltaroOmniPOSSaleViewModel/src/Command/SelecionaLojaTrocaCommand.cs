using System;
using System.Windows.Input;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Picks the store (a line of LojasTroca, the stores found for the exchange between stores) the
    /// returned product was bought in: it becomes LojasTrocaSelecionada, whose document the
    /// exchange search sends, and the store button reads "Loja selecionada: (store code)". Any
    /// other parameter is ignored.
    /// </summary>
    public class SelecionaLojaTrocaCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public SelecionaLojaTrocaCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            var loja = parameter as BuscaLojasUXResult;
            if (loja == null)
                return;

            // The label is set first: the selection's setter announces the label.
            _ViewModel.LabelTextBuscaLojas = "Loja selecionada: " + loja.codLoja;
            _ViewModel.LojasTrocaSelecionada = loja;
        }
    }
}
