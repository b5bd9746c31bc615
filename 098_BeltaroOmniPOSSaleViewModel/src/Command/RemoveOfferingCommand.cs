using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Evento de remover brinde da aba oferecer: undoes AddOfferingCommand for the gift given (the
    /// list item or the gift itself), giving back its quantity and, where AddOffering deducted it,
    /// its stock.
    /// </summary>
    public class RemoveOfferingCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public RemoveOfferingCommand(SaleViewModel viewModel)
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
            var offering = (parameter is ListViewItem ? ((ListViewItem)parameter).Content : parameter) as PrmPromocaoOfferingSku;
            if (offering == null || _ViewModel.CurrentSale.OfferingListSelection == null || !_ViewModel.CurrentSale.OfferingListSelection.Remove(offering))
                return;

            if (Parameter.GetParameter<int>("TIPO_ESTOQUE_NEGATIVO").InList(2, 3))
            {
                _ViewModel.CurrentSale.ManageProductStock(offering.Sku.IdSku, (decimal)offering.QtdOffering, true);
                _ViewModel.CurrentSale.OfferingQuantity += (int)offering.QtdOffering;
            }
            else
                _ViewModel.CurrentSale.OfferingQuantity += 1;

            _ViewModel.SelectedOfferingItemAdded = _ViewModel.CurrentSale.OfferingListSelection.FirstOrDefault();
            _ViewModel.OnPropertyChanged("");
        }
    }
}
