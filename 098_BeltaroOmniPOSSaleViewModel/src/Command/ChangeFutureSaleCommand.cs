/*
 * Toggles future-delivery mode on an in-progress sale, but only when the HABILITA_VENDA_FUTURA
 * parameter is enabled. The flag is flipped on the view model first and then copied onto the sale
 * model. In exchange mode only the view-model flag changes. The sale must then have a customer or
 * a document number. If the customer selection still leaves both empty, both flags are reset to
 * false and the method stops. Otherwise it refreshes the panel, moves focus to the item code
 * field, and closes the popup the command came from, if one is found.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class ChangeFutureSaleCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ChangeFutureSaleCommand(SaleViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // Only a sale whose status is EmAndamento can change mode; any other status leaves
            // everything untouched.
            if (((LjvAtendimentoModel)_ViewModel.CurrentSale).LxStatusAtendimento != LxStatusAtendimentoEnum.EmAndamento)
                return;

            // The parameter is read with a default of false, so the feature stays off unless it is
            // configured on.
            if (!Parameter.GetParameter<Boolean>("HABILITA_VENDA_FUTURA", false, true))
                return;

            // Alterar da propriedade
            _ViewModel.IndicaVendaFutura = !_ViewModel.IndicaVendaFutura;

            // Se exchange nao faz nada
            if (_ViewModel.Exchange)
                return;

            // Valores no atendimento
            if (_ViewModel.IndicaVendaFutura)
                ((LjvAtendimentoModel)_ViewModel.CurrentSale).IndicaVendaFutura = true;
            else
                ((LjvAtendimentoModel)_ViewModel.CurrentSale).IndicaVendaFutura = false;

            // Verifica cliente
            if (((LjvAtendimentoModel)_ViewModel.CurrentSale).LxStatusAtendimento == LxStatusAtendimentoEnum.EmAndamento || ((LjvAtendimentoModel)_ViewModel.CurrentSale).LxStatusAtendimento == LxStatusAtendimentoEnum.EmFechamento)
            {
                // A customer counts as present when either a registered customer is attached or
                // the document field holds non-blank text.
                if (_ViewModel.CurrentSale.CurrentCustomer == null && String.IsNullOrWhiteSpace(((LjvAtendimentoModel)_ViewModel.CurrentSale).CpfCnpj))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O cliente é obrigatório para este tipo de operação." +
                                  System.Environment.NewLine + "Pesquise o cliente cadastrado ou informe o documento.",
                        Image = MessageWindowImage.Warning
                    });
                    _ViewModel.SelectCustomer.Execute(null);
                    // The same condition is checked again after SelectCustomer returns, to see
                    // whether the operator supplied a customer.
                    if (_ViewModel.CurrentSale.CurrentCustomer == null && String.IsNullOrWhiteSpace(((LjvAtendimentoModel)_ViewModel.CurrentSale).CpfCnpj))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "O cliente não foi informado. A operação não poderá ser iniciada.",
                            Image = MessageWindowImage.Warning
                        });
                        // Future delivery is switched off again; the panel update and the
                        // focus move are skipped.
                        _ViewModel.IndicaVendaFutura = false;
                        ((LjvAtendimentoModel)_ViewModel.CurrentSale).IndicaVendaFutura = false;
                        return;
                    }
                }
            }

            // -- Controle Painel
            _ViewModel.UpdateTypeDisplay(showFiscalInvoicePercent: false, showPromo: false);

            // The promo column is shown only while future delivery is on.
            _ViewModel.UpdateTypeDisplay(showFiscalInvoicePercent: false, showPromo: _ViewModel.IndicaVendaFutura);

            // Passa focus
            _ViewModel.RaiseMoveFocus("ItemCode");

            if (parameter == null)
            {
                return;
            }
            // The parameter may be the popup itself or an element inside it; in the latter case
            // its ancestor popup is searched for.
            Popup popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }

        #endregion
    }
}
