/*
 * Toggles IndicaPromoOff on a sale item, saves that item and then reapplies AplicaPromoBot to the
 * whole sale. Several guards must pass first: an LjvAtendimento operation that is not of type
 * Data, and promo bot enabled both on the view model and by the HABILITA_BLOQ_PROMO_BOT_ITEM
 * parameter. The target item must also still be in progress.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    class PromoOffCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public PromoOffCommand(SaleViewModel saleViewModel)
        {
            this._ViewModel = saleViewModel;
        }

        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            return true;
        }
        public void Execute(object parameter)
        {
            // The exact-type comparison rejects subclasses of LjvAtendimento as well as other
            // operation types.
            if (_ViewModel.CurrentOperation.GetType() != typeof(LjvAtendimento)) return;

            if (((LjvAtendimentoModel)(LjvAtendimento)_ViewModel.CurrentOperation).LxTipoAtendimento == LxTipoAtendimentoEnum.Data)
                return;

            if (!_ViewModel.HabilitaPromoBot) return;

            if (!Parameter.GetParameter<bool>("HABILITA_BLOQ_PROMO_BOT_ITEM", false, true)) return;

            if (parameter != null)
                _ViewModel.CurrentItem = _ViewModel.ItemsOperation.Where(it => it.SeqItemOperation == System.Convert.ToInt32(parameter)).FirstOrDefault();

            if (_ViewModel.CurrentItem == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Selecione um item para desativar a promoção." });
                return;
            }

            if (!_ViewModel.CurrentItem.IsInProgress) return;

            // The flag is toggled only when no parameter is passed; with a parameter the item
            // keeps its current flag and is just saved and re-priced.
            if (parameter == null)
                _ViewModel.CurrentItem.IndicaPromoOff = !_ViewModel.CurrentItem.IndicaPromoOff;


            _ViewModel.CurrentItem.SaveSingle();
            _ViewModel.AplicaPromoBot(_ViewModel.CurrentSale);

            // With promo off, the promo discount display fields are reset so the item no longer
            // shows a discount or its tooltip.
            if (_ViewModel.CurrentItem.IndicaPromoOff)
            {
                _ViewModel.CurrentItem.DisplayValorDescontoPromoToolTip = null;
                _ViewModel.CurrentItem.VisibleDescPromo = false;
                _ViewModel.CurrentItem.DisplayValorDescontoPromo = 0m;
            }

            _ViewModel.CurrentItem.OnPropertyChanged("DisplayValorDescontoPromoToolTip");
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
