using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Removes a partner's gift chosen by AddPartnerOfferingCommand: the parameter is the gift's
    /// description, and the first selected gift of that description leaves the selection.
    /// </summary>
    public class RemovePartnerOfferingCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public RemovePartnerOfferingCommand(SaleViewModel viewModel)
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
            var desBrindeParceiro = parameter as string;
            if (desBrindeParceiro.IsNullOrEmpty() || _ViewModel.CurrentSale.PartnerOfferingSelection == null)
                return;

            var gift = _ViewModel.CurrentSale.PartnerOfferingSelection.FirstOrDefault(it => it.DescBrindeParceiro == desBrindeParceiro);
            if (gift == null)
                return;

            _ViewModel.CurrentSale.PartnerOfferingSelection.Remove(gift);
            _ViewModel.SelectedPartnerOfferingItemAdded = _ViewModel.CurrentSale.PartnerOfferingSelection.FirstOrDefault();
            _ViewModel.OnPropertyChanged("");
        }
    }
}
