using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Sale.ViewModel.Command;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// The sale screen's dialogs that open on the sale's own data: the pre-sale list (as the
    /// pre-sale screen opens it), the lists of finished, suspended and cancelled sales, the
    /// customer's loyalty, the item's detail, the promotions, the sale operation, the item to
    /// cancel and the payment.
    /// </summary>
    public partial class SaleViewModel
    {
        private void DisplayPreSaleList_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (!PreSaleListNew(e.ViewModel as ViewModelBase, false, true))
                e.Cancel = true;
        }

        /// <summary>A confirmed list must name a pre-sale, which becomes the sale; one that fails to load leaves the list.</summary>
        private void DisplayPreSaleList_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            var viewModel = e.ViewModel as PreSaleListViewModel;
            if (!e.DialogResult || viewModel == null)
                return;
            if (viewModel.SelectedPreSale == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione o pré-atendimento.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            if (!SetPreSaleSelected(viewModel))
            {
                viewModel.PreSaleList?.Remove(viewModel.SelectedPreSale);
                e.Cancel = true;
            }
        }

        private void DisplayFinishedSaleList_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            SaleList(e, "Atendimentos finalizados", it => it.LxStatusAtendimento == LxStatusAtendimentoEnum.Finished);
        }

        private void DisplaySuspendSaleList_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            var idAtual = CurrentSale.IdAtendimento;
            SaleList(e, "Atendimentos suspensos", it => it.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto && it.IdAtendimento != idAtual);
        }

        private void DisplayCancelSaleList_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            SaleList(e, "Atendimentos cancelados", it => it.LxStatusAtendimento == LxStatusAtendimentoEnum.Cancelado);
        }

        /// <summary>The cash control's sales in the state asked, newest first; an empty list does not open.</summary>
        private void SaleList(DialogCreatedEventArgs e, string title, System.Func<LjvAtendimento, bool> state)
        {
            var viewModel = e.ViewModel as SaleListViewModel;
            var idCaixaCtrl = CurrentSale.IdCaixaCtrl;
            var sales = LjvAtendimento.Query<LjvAtendimento>(it => it.IdCaixaCtrl == idCaixaCtrl).Where(state).OrderByDescending(it => it.DataAtendimento).ToList();
            if (sales.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há atendimentos para mostrar.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            viewModel.Title = title;
            viewModel.SaleList = new ObservableCollection<LjvAtendimento>(sales);
            viewModel.LoadSale = new LoadSaleCommand(this);
        }

        /// <summary>A confirmed sale list must name a sale (LoadSaleCommand loads it).</summary>
        private void DisplaySaleList_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            var viewModel = e.ViewModel as SaleListViewModel;
            if (e.DialogResult && viewModel != null && viewModel.SelectedSale == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione um atendimento.", Buttons = MessageWindowButton.Close, Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The customer's loyalty, as the pre-sale screen shows it: without a customer the customer
        /// search opens instead; the redeemable points are worked out on the sale's total.
        /// </summary>
        private void DisplayLoyaltyInfo_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            var customer = CurrentSearchCustomer != null && CurrentSale.CurrentCustomer == null ? CurrentSearchCustomer : CurrentSale.CurrentCustomer;
            if (customer == null)
            {
                SelectCustomer.Execute(null);
                e.Cancel = true;
                return;
            }
            if (customer.LoyaltyCustomQuery == null || customer.LoyaltyCustomQuery.Count() == 0)
                SetCustomer();
            var loyalty = customer.LoyaltyCustomQuery?.FirstOrDefault();
            if (loyalty == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Close, Message = "As informações de fidelidade não estão disponíveis." });
                e.Cancel = true;
                return;
            }
            if ((CurrentSale.ValorTotal ?? 0) > 0)
            {
                var maximoVenda = (CurrentSale.ValorTotal ?? 0) * loyalty.VlrPercentualmaximoDesconto / 100;
                loyalty.VlrMaximoDesconto = loyalty.VlrMultiplicidade != 0 ? maximoVenda - (maximoVenda % loyalty.VlrMultiplicidade) : 0;
                var maximoCliente = loyalty.SaldoIxrano == 0 ? 0 : (loyalty.SaldoIxrano / loyalty.VlrParidadeResgate);
                loyalty.VlrMaximoDesconto = maximoCliente < loyalty.VlrMaximoDesconto ? maximoCliente : loyalty.VlrMaximoDesconto;
                loyalty.SaldoMinimoIxrano = loyalty.VlrMultiplicidade * loyalty.VlrParidadeResgate;
                loyalty.IxranoMaximos = loyalty.VlrMaximoDesconto * loyalty.VlrParidadeResgate;
            }
            (e.DialogControl as FrameworkElement).DataContext = loyalty;
        }

        /// <summary>The chosen item's detail; without one the dialog does not open.</summary>
        private void DisplayProductDetail_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (CurrentItem == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione um item.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            (e.DialogControl as FrameworkElement).DataContext = CurrentItem;
        }

        /// <summary>The promotions found for the sale; none found, the dialog does not open.</summary>
        private void DisplayPromotions_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (CurrentSale.PromotionList == null || CurrentSale.PromotionList.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há promoções para este atendimento.", Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            (e.DialogControl as FrameworkElement).DataContext = CurrentSale;
        }

        /// <summary>The sale operation is chosen among the store's (AvailableSaleOperations), only before the sale has items.</summary>
        private void DisplaySaleOperation_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (IsValidSale)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A operação de venda não pode ser alterada com itens no atendimento.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        /// <summary>A confirmed operation must be one of the store's; the sale is saved with it.</summary>
        private void DisplaySaleOperation_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            var operacao = AvailableSaleOperations?.FirstOrDefault(it => it.IdOperacaoVenda == CurrentSale.IdOperacaoVenda);
            if (operacao == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione a operação de venda.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            CurrentSale.IdTabPreco = operacao.IdTabPreco ?? CurrentSale.IdTabPreco;
            CurrentSale.Save();
        }

        /// <summary>The item to cancel is chosen among the sale's valid items; none, the dialog does not open.</summary>
        private void DisplaySaleItemCancel_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (!IsValidSale)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há itens para cancelar.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        /// <summary>A confirmed cancellation needs the item chosen (CurrentItem), which the sale cancels.</summary>
        private void DisplaySaleItemCancel_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            if (CurrentItem == null || CurrentItem.ItemCancelado)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione o item a cancelar.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            RemoverItem(CurrentItem.SeqItem);
            RefreshItemsOperation();
            CalculateTotalValue();
        }

        /// <summary>The payment opens on the sale's (or the exchange's) totals worked out again; with no valid item it does not open.</summary>
        private void DisplayPayment_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (!IsValidSale && !IsValidExchange)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há itens no atendimento.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            CalculateTotalValue();
        }

        /// <summary>The payment with a required payment condition (OBRIGA_CONDICAO_PGTO): as the payment, with no condition chosen yet.</summary>
        private void DisplayPaymentConditionsBill_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            DisplayPayment_DialogCreated(sender, e);
            SelectedCondition = null;
            SelectedInstallment = null;
        }
    }
}
