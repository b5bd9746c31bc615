/*
 * Opens the payment-information popup of the enclosing dialog for a promotion row clicked in a
 * list. From the clicked item it goes to the visual parent, then up to the nearest DialogControl,
 * and finds the element named PaymentInformationPopup. Only when that popup exists is the row's
 * PrmPromocao content stored as the sale's SelectedPromotion and the popup shown.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Promotion.Business;
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Comando para abrir a popup de informações de pagamento da Venda
    /// </summary>
    public class OpenPopupPaymentInformationCommand : ICommand
    {
        /// <summary>
        /// This field is held as ViewModelBase but cast to SaleViewModel when the promotion is
        /// stored.
        /// </summary>
        private ViewModelBase _ViewModel;

        public OpenPopupPaymentInformationCommand(ViewModelBase viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (parameter != null)
            {
                Popup popup = VisualTreeHelper
                    .GetParent(((parameter as ListBoxItem) as Control))
                    .FindAncestor<DialogControl>()
                    .FindName("PaymentInformationPopup") as Popup;

                if (popup != null)
                {
                    (_ViewModel as SaleViewModel).CurrentSale.SelectedPromotion = (PrmPromocao)((ListViewItem)parameter).Content;
                    popup.IsOpen = true;
                }
            }
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;
    }
}
