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
        /// <summary>The stores found for the exchange between stores (LojasTroca); none found, the dialog does not open.</summary>
        private void DisplayLojasUX_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (LojasTroca == null || LojasTroca.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhuma loja encontrada para a troca.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        /// <summary>A confirmed choice must name the store (LojasTrocaSelecionada).</summary>
        private void DisplayLojasUX_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult && LojasTrocaSelecionada == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione a loja.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        /// <summary>The voucher, tag and coupon dialogs open on an empty code (the sale's CodigoVoucher).</summary>
        private void Voucher_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            CurrentSale.CodigoVoucher = null;
        }

        private void TAGPromocional_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            Voucher_DialogCreated(sender, e);
        }

        private void CupomPromocional_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            Voucher_DialogCreated(sender, e);
        }

        /// <summary>A confirmed voucher is checked by the promotion engine and, valid, joins the sale's vouchers.</summary>
        private void Voucher_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            e.Cancel = e.DialogResult && !ValidaCodigoPromocional(true);
        }

        /// <summary>A confirmed tag is checked by the promotion engine; valid, the promotions are looked for with it.</summary>
        private void TAGPromocional_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            if (!ValidaCodigoPromocional(false))
            {
                e.Cancel = true;
                return;
            }
            CurrentSale.PromotionEngine.Source = CurrentSale.CreatePromotionSource();
            CurrentSale.PromotionList = CurrentSale.PromotionEngine.GetCurrentPromos(tagIsValid: true);
        }

        /// <summary>A confirmed coupon is checked by the promotion engine; valid, the promotions are looked for with it.</summary>
        private void DisplayCouponPromotion_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            if (!ValidaCodigoPromocional(false))
            {
                e.Cancel = true;
                return;
            }
            CurrentSale.PromotionEngine.Source = CurrentSale.CreatePromotionSource();
            CurrentSale.PromotionList = CurrentSale.PromotionEngine.GetCurrentPromos(couponIsValid: true);
        }

        /// <summary>
        /// The code typed (CodigoVoucher) checked by the promotion engine: missing or refused, the
        /// engine's message is shown; valid, the sale's tag is valid and, for a voucher, the code
        /// joins the sale's vouchers (LstVouchers).
        /// </summary>
        private bool ValidaCodigoPromocional(bool voucher)
        {
            var codigo = CurrentSale.CodigoVoucher;
            if (string.IsNullOrWhiteSpace(codigo))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o código.", Image = MessageWindowImage.Warning });
                return false;
            }
            CurrentSale.PromotionEngine.Source = CurrentSale.CreatePromotionSource();
            if (!CurrentSale.PromotionEngine.VoucherValidate(codigo, out string mensagem))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = mensagem, Image = MessageWindowImage.Warning });
                return false;
            }
            CurrentSale.TagIsValid = true;
            if (voucher)
            {
                LstVouchers = LstVouchers ?? new ObservableCollection<string>();
                if (!LstVouchers.Contains(codigo))
                    LstVouchers.Add(codigo);
                CurrentSale.ListVouchers = LstVouchers;
            }
            return true;
        }
    }
}
