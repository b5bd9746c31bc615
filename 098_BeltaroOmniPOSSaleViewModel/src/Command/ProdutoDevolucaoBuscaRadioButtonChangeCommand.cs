using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// In the search for a returned product's sale of origin, when the operator may choose how to
    /// search (TipoBuscaAtendimentoOrigemEnum.Escolha), switches between the search by sale number
    /// (parameter "IdAtendimento") and the search by the product's document data (parameter
    /// "DadosProduto"): one area is shown and the other hidden, and the shown one takes the focus.
    /// Any other parameter changes nothing.
    /// </summary>
    public class ProdutoDevolucaoBuscaRadioButtonChangeCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ProdutoDevolucaoBuscaRadioButtonChangeCommand(SaleViewModel viewModel)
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
            switch (parameter as string)
            {
                case "IdAtendimento":
                    // The area hidden first, so that the focus move of the shown one is the last.
                    _ViewModel.ProdutoDevolucaoBuscaDadosProdutoVisible = false;
                    _ViewModel.ProdutoDevolucaoBuscaIdAtendimentoVisible = true;
                    break;
                case "DadosProduto":
                    _ViewModel.ProdutoDevolucaoBuscaIdAtendimentoVisible = false;
                    _ViewModel.ProdutoDevolucaoBuscaDadosProdutoVisible = true;
                    break;
            }
        }
    }
}
