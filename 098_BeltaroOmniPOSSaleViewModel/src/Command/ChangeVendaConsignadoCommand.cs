using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Switches the consignment sale on or off, when VENDA_CONSIGNADO_HABILITA allows it: the
    /// sale's HabilitaVendaConsignado, with which each product added is looked up in the
    /// consignment stock (and its invoice takes the consignment operation). The products are looked
    /// up as they are added, so the choice is made before any: a sale with items, an exchange, or a
    /// sale no longer open keeps its type.
    /// </summary>
    public class ChangeVendaConsignadoCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ChangeVendaConsignadoCommand(SaleViewModel viewModel)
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
            if (!Parameter.GetParameter<bool>("VENDA_CONSIGNADO_HABILITA", false, true))
                return;

            if (_ViewModel.Exchange || _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado)
                return;

            if (_ViewModel.IsValidSale || _ViewModel.IsValidExchange)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "A venda consignada deve ser escolhida antes do lançamento dos itens.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            _ViewModel.CurrentSale.HabilitaVendaConsignado = !_ViewModel.CurrentSale.HabilitaVendaConsignado;
            _ViewModel.OnPropertyChanged("CurrentSale");
            _ViewModel.RaiseMoveFocus("ItemCode");

            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }
    }
}
