/*
 * Adds a partner gift, chosen by the description passed as parameter, to the current sale's
 * partner-offering selection. It takes the first PartnerOfferingList entry whose
 * DescBrindeParceiro matches, appends it to PartnerOfferingSelection, creates that collection on
 * first use, and records the result on the shared SaleViewModel.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Linq;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Promotion.Business;


namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// 
    /// Comando para Adicionar oferecimento do Brinde Terceiro
    /// </summary>
    public class AddPartnerOfferingCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public AddPartnerOfferingCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // When the remaining quantity is zero and the selection is not empty, every allowed
            // gift has already been picked, so the operator is told. A zero quantity with no
            // selection yet returns silently at the next check.
            if (_ViewModel.CurrentSale.OfferingPartinerQuantity == 0 &&
                _ViewModel.CurrentSale.PartnerOfferingSelection != null &&
                _ViewModel.CurrentSale.PartnerOfferingSelection.Count() > 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Não há mais brindes a serem oferecidos."
                });
                return;
            }

            string desBrindeParceiro = null;
            desBrindeParceiro = parameter as string;

            if (desBrindeParceiro.IsNullOrEmpty() || _ViewModel.CurrentSale.OfferingPartinerQuantity == 0)
                return;

            _ViewModel.SelectedPartnerOfferingItem = _ViewModel.CurrentSale.PartnerOfferingList.Where(it => it.DescBrindeParceiro == desBrindeParceiro).FirstOrDefault();

            if (_ViewModel.SelectedPartnerOfferingItem == null)
                return;


            if (_ViewModel.CurrentSale.PartnerOfferingSelection == null)
            {
                _ViewModel.CurrentSale.PartnerOfferingSelection = new ObservableCollection<PrmPromocaoBrindeTerceiro>();
            }

            _ViewModel.CurrentSale.PartnerOfferingSelection.Add(_ViewModel.SelectedPartnerOfferingItem);
            // This is the first entry of the selection, not the one just added. After adding A and
            // then B, it stays A.
            _ViewModel.SelectedPartnerOfferingItemAdded = _ViewModel.CurrentSale.PartnerOfferingSelection.FirstOrDefault();

            // An empty property name makes WPF refresh every binding on the view model.
            _ViewModel.OnPropertyChanged("");

        }
    }
}
