using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    /// <summary>
    /// Opens the item discount dialog for the sale item whose sequence number is passed, or with no
    /// item when the parameter is the product price view. Payment entries and payment-method
    /// discount entries never get the dialog.
    /// </summary>
    public class DisplayItemDiscountCommand : ShowDialogWindowCommand, ICommand
    {
        private ViewModelBase _ViewModel;
        public DisplayItemDiscountCommand(ViewModelBase saleViewModel, Type dialogType)
            : base(saleViewModel, dialogType, true)
        {
            this._ViewModel = saleViewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // A null parameter does nothing.
            if (parameter == null) { return; }
            // Payment items (cheque, cash, card, current account) are refused here. This check
            // runs only when the parameter is a boxed int.
            if (_ViewModel.GetPropertyValue("CurrentSale") is LjvAtendimento currentSale && parameter.GetType() == typeof(int))
            {
                var seqItem = Convert.ToInt16(parameter);
                var lajvAtendimentoItem = currentSale.LjvAtendimentoItemList.Where(it => it.SeqItem == seqItem).FirstOrDefault();

               if (lajvAtendimentoItem != null && lajvAtendimentoItem.LxTipoItem.InList(LxTipoItemEnum.PagtoCheque, LxTipoItemEnum.PagtoDinheiro, LxTipoItemEnum.PagtoCartao, LxTipoItemEnum.PagtoContaCorrente))
               { return; }
            }


            // Passing the price view clears CurrentItem. The check below then allows the dialog
            // only while CurrentDialog is a ProductPriceView.
            if (parameter is View.ProductPriceView)
            {
                this._ViewModel.SetPropertyValue("CurrentItem", null);
            }
            else
            {
                // Pesquisa pela posição do item de acordo com o número informado
                int? index = int.Parse(parameter.ToString());
                // The parsed number goes to the view model's SetCurrentItem by reflection. A
                // parameter whose text is not a number throws at int.Parse.
                object[] param = new object[1];
                param.SetValue(index, 0);
                if (parameter != null)
                {
                    _ViewModel.GetType().GetMethod("SetCurrentItem").Invoke(this._ViewModel, param);
                }
            }

            bool canDisplayDialog = false;
            // Only sale operations are filtered. Any other operation always shows the dialog.
            if (this._ViewModel.GetPropertyValue("CurrentOperation").GetType() == typeof(LjvAtendimento))
            {
                if (this._ViewModel.GetPropertyValue("CurrentDialog") != null && this._ViewModel.GetPropertyValue("CurrentDialog").GetType().Name == "ProductPriceView" && this._ViewModel.GetPropertyValue("CurrentItem") == null)
                {
                    canDisplayDialog = true;
                }
                else if (this._ViewModel.GetPropertyValue("CurrentItem") is LjvAtendimentoItem ljvAtendimentoItem)
                {
                    canDisplayDialog = ljvAtendimentoItem.LxTipoItem != LxTipoItemEnum.DescontoFormaPagamento;
                }
            }
            else
                canDisplayDialog = true;

            if (canDisplayDialog)
                base.Execute(parameter);
        }
    }
}
