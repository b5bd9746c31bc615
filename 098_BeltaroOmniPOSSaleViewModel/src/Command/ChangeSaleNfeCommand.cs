using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Switches the sale's fiscal document between the consumer invoice (NFC-e, the type the sale
    /// had) and the invoice to a named recipient (NF-e: the sale not sent as NFC-e, NaoEnviado, as
    /// ChangeSaleTypeCommand sets it for exchanges). The NF-e names its recipient, so switching to
    /// it asks for the customer when the sale has neither a customer nor a document. A sale whose
    /// payments are launched, or one no longer open, keeps its document.
    /// </summary>
    public class ChangeSaleNfeCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        /// <summary>The sale's fiscal type before it was switched to NF-e, given back when it is switched back.</summary>
        private FiscalTypeSaleEnum _TipoFiscalAnterior = FiscalTypeSaleEnum.NFCe_EmissaoTotal;

        public ChangeSaleNfeCommand(SaleViewModel viewModel)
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
            var sale = _ViewModel.CurrentSale;
            if (sale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado || sale.AtendimentoCancelado)
                return;

            if (sale.IsSaleInProgress())
                return;

            if (sale.LxTipoFiscal != FiscalTypeSaleEnum.NaoEnviado)
            {
                if (sale.CurrentCustomer == null && string.IsNullOrWhiteSpace(sale.CpfCnpj))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O cliente é obrigatório para a emissão de NF-e.\r\nPesquise o cliente cadastrado ou informe o documento.",
                        Image = MessageWindowImage.Warning
                    });
                    _ViewModel.SelectCustomer.Execute(null);
                    if (sale.CurrentCustomer == null && string.IsNullOrWhiteSpace(sale.CpfCnpj))
                        return;
                }

                _TipoFiscalAnterior = sale.LxTipoFiscal;
                sale.LxTipoFiscal = FiscalTypeSaleEnum.NaoEnviado;
            }
            else
            {
                sale.LxTipoFiscal = _TipoFiscalAnterior;
            }

            if (sale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto)
                sale.Save();

            _ViewModel.RaiseMoveFocus("ItemCode");

            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }
    }
}
