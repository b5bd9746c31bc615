using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// In the search for a returned product's sale of origin, switches the kind of document of
    /// origin between the fiscal receipt (parameter "CupomFiscal": COO, register and date) and the
    /// electronic document (parameter "DocEletronico": access key, number and date). The flag set
    /// to true is set last, so its focus move is the one that stands. Any other parameter changes
    /// nothing.
    /// </summary>
    public class ProdutoDevolucaoTipoDocRadioButtonChangeCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ProdutoDevolucaoTipoDocRadioButtonChangeCommand(SaleViewModel viewModel)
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
                case "CupomFiscal":
                    _ViewModel.ProdutoDevolucaoDocEletronico = false;
                    _ViewModel.ProdutoDevolucaoCupomFiscal = true;
                    break;
                case "DocEletronico":
                    _ViewModel.ProdutoDevolucaoCupomFiscal = false;
                    _ViewModel.ProdutoDevolucaoDocEletronico = true;
                    break;
            }
        }
    }
}
