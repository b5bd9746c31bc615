using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Generates an Omni voucher (VALE_OMNI_HABILITA): the voucher goes to a customer, so without
    /// one the customer's CPF is asked first (CpfVoucherViewCommand), then the voucher dialog
    /// (ShoppingVoucherCommand) is opened, whose handlers register it in the sale. A sale whose
    /// payments are launched, or a consignment sale, takes no voucher.
    /// </summary>
    public class GerarValeOmniCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public GerarValeOmniCommand(SaleViewModel viewModel)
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
            if (!Parameter.GetParameter<bool>("VALE_OMNI_HABILITA", false, true))
                return;

            if (_ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado || _ViewModel.CurrentSale.IsSaleInProgress())
                return;

            if (!HasCustomer())
            {
                _ViewModel.CpfVoucherViewCommand.Execute(null);

                if (!HasCustomer())
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O cliente não foi informado. O vale não poderá ser gerado.",
                        Image = MessageWindowImage.Warning
                    });
                    return;
                }
            }

            _ViewModel.ShoppingVoucherCommand.Execute(parameter);
            _ViewModel.RaiseMoveFocus("ItemCode");
        }

        private bool HasCustomer()
        {
            return _ViewModel.CurrentSale.CurrentCustomer != null || !string.IsNullOrWhiteSpace(_ViewModel.CurrentSale.CpfCnpj);
        }
    }
}
