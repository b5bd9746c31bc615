/*
 * Sets the current sale's promotion from a clicked list row and recalculates promotional
 * discounts. The parameter should be a ListViewItem whose Content is a PrmPromocao. If that cast
 * fails, the failure is swallowed and SelectedPromotion keeps its previous value. No recalculation
 * runs while the promotion is null.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// 
    /// Command for check promotion
    /// </summary>
    public class CheckPromotionCommand : ICommand
    {
        public SaleViewModel _ViewModel;

        public CheckPromotionCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;


        public void Execute(object parameter)
        {
            if (parameter != null)
            {
                try
                {
                    _ViewModel.CurrentSale.SelectedPromotion = (PrmPromocao)((ListViewItem)parameter).Content;
                }
                catch
                {

                }

                // This is raised even when the cast failed, so the view re-reads whatever
                // SelectedPromotion now holds.
                _ViewModel.OnPropertyChanged("CurrentSale.SelectedPromotion");

                //Caso não encontre a promoção não deve chamar o calculo das promoções pois quebrará o carregamento de venda com promoção.
                if (_ViewModel.CurrentSale.SelectedPromotion == null)
                    return;

                // CurrentPromotions is announced only after the recalculation, so the list shows
                // the new result.
                _ViewModel.CurrentSale.CalculateDiscountPromotions();
                _ViewModel.OnPropertyChanged("CurrentSale.CurrentPromotions");
            }
        }
    }
}
