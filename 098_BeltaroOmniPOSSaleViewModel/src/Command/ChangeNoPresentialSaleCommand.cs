using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Switches the not-in-person sale (the customer is not at the store: the invoice's presence
    /// indicator "operação não presencial") on or off, when HABILITA_VENDA_NAO_PRESENCIAL allows it.
    /// The screen's flag is what adding an item copies to the sale; a sale already open takes it at
    /// once (its invoice reads the flag for the presence indicator). A not-in-person sale is not
    /// an outside-the-store sale.
    /// </summary>
    public class ChangeNoPresentialSaleCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ChangeNoPresentialSaleCommand(SaleViewModel viewModel)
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
            // As the other sale type commands, a consignment sale keeps its type.
            if (_ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            if (!Parameter.GetParameter<bool>("HABILITA_VENDA_NAO_PRESENCIAL", false, true))
                return;

            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado)
                return;

            // Payments already launched: the sale shows the message and keeps its type.
            if (_ViewModel.CurrentSale.IsSaleInProgress())
                return;

            if (_ViewModel.CurrentSale.AtendimentoLinkPgto())
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Este atendimento foi pago com Link de Pagamento e não poderá ser alterado.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            _ViewModel.EnableVendaNaoPresencial = !_ViewModel.EnableVendaNaoPresencial;
            if (_ViewModel.EnableVendaNaoPresencial)
                _ViewModel.EnableVendaForaEstabelecimento = false;

            var operation = _ViewModel.Exchange ? _ViewModel.CurrentExchange : _ViewModel.CurrentSale;
            if (operation.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto)
            {
                operation.IndicaVendaNaoPresencial = _ViewModel.EnableVendaNaoPresencial;
                operation.IndicaVendaForaEstabelecimento = _ViewModel.EnableVendaForaEstabelecimento;
                operation.Save();
            }

            _ViewModel.UpdateTypeDisplay(_ViewModel.Exchange, _ViewModel.EnableVendaNaoPresencial, _ViewModel.EnableVendaForaEstabelecimento);
            _ViewModel.RaiseMoveFocus("ItemCode");

            ClosePopup(parameter);
        }

        private static void ClosePopup(object parameter)
        {
            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }
    }
}
