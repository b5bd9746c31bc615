using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Switches the sale made outside the store on or off: the sale's IndicaVendaForaEstabelecimento,
    /// which gives its invoice the outside-the-store presence indicator and operation. Such a sale
    /// is made in person, so the not-in-person flag goes off with it.
    /// </summary>
    public class ChangeOutdoorSaleCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ChangeOutdoorSaleCommand(SaleViewModel viewModel)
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

            _ViewModel.EnableVendaForaEstabelecimento = !_ViewModel.EnableVendaForaEstabelecimento;
            if (_ViewModel.EnableVendaForaEstabelecimento)
                _ViewModel.EnableVendaNaoPresencial = false;

            _ViewModel.CurrentSale.IndicaVendaForaEstabelecimento = _ViewModel.EnableVendaForaEstabelecimento;
            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto)
            {
                _ViewModel.CurrentSale.IndicaVendaNaoPresencial = _ViewModel.EnableVendaNaoPresencial;
                _ViewModel.CurrentSale.Save();
            }

            _ViewModel.UpdateTypeDisplay(_ViewModel.Exchange, _ViewModel.EnableVendaNaoPresencial, _ViewModel.EnableVendaForaEstabelecimento);
            _ViewModel.RaiseMoveFocus("ItemCode");

            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }
    }
}
