using System;
using System.Linq;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// The sale screen's own state, which its other files read and set: the sale on the screen,
    /// the exchange that goes along with it and the item chosen in the list; and the item
    /// operations the shopping cart leaves to each screen.
    /// </summary>
    public partial class SaleViewModel
    {
        private LjvAtendimento _CurrentSale;
        /// <summary>The sale on the screen (the shopping cart's CurrentOperation).</summary>
        public LjvAtendimento CurrentSale
        {
            get { return _CurrentSale; }
            set { SetProperty(ref _CurrentSale, value); }
        }

        private LjvAtendimento _CurrentExchange;
        /// <summary>The exchange (return) made along with the sale.</summary>
        public LjvAtendimento CurrentExchange
        {
            get { return _CurrentExchange; }
            set
            {
                SetProperty(ref _CurrentExchange, value);
                CurrentOperationExchange = value;
            }
        }

        private LjvAtendimentoItem _CurrentItem;
        /// <summary>The item chosen in the sale's list (the last one added, unless one is picked).</summary>
        public LjvAtendimentoItem CurrentItem
        {
            get { return _CurrentItem; }
            set { SetProperty(ref _CurrentItem, value); }
        }

        /// <summary>The OMS client's sales channels.</summary>
        private System.Collections.Generic.List<Beltaro.OmniPOS.ServiceClient.Model.OmniPlat.ResponseChannel> comboChannels;

        /// <summary>
        /// Starts a new sale, and an empty exchange beside it, on the terminal's cash control, as a
        /// pre-sale's sale is started (SetPreSaleSelected): the fiscal printer, a promotion engine
        /// and the screen's handlers (salesman, customer, channel, items added, cancel reasons, the
        /// sale's discount, a card's data); the sales channel of the previous sale is kept. updateDiscount
        /// also hands the sale's discount source the screen's message and status windows.
        /// </summary>
        public void NewSale(bool updateDiscount = false)
        {
            if (CurrentSale != null)
            {
                CurrentSale.DisplayMessageWindow -= DisplayMessage;
                CurrentSale.DisplayStatusWindow -= DisplayStatus;
                CurrentSale.SelectSalesman -= CurrentSale_SelectSalesman;
                CurrentSale.SelectCustomer -= CurrentSale_SelectCustomer;
                CurrentSale.SelectCanalVenda -= CurrentSale_SelectCanalVenda;
                CurrentSale.ItemAdding -= CurrentSale_ItemAdding;
                CurrentSale.ItemAdded -= CurrentSale_ItemAdded;
                CurrentSale.RequestCancelReason -= CurrentSale_RequestCancelReason;
                CurrentSale.RequestInvoiceCancelReason -= CurrentSale_RequestInvoiceCancelReason;
                CurrentSale.SettingDiscount -= CurrentSale_SettingDiscount;
                CurrentSale.RequestCardInfo -= CurrentSale_RequestCardInfo;
            }
            var idCanalVendaLoja = CurrentSale?.IdCanalVendaLoja;
            CurrentSale = NewOperation();
            CurrentSale.IdCanalVendaLoja = idCanalVendaLoja;
            CurrentSale.SelectSalesman += CurrentSale_SelectSalesman;
            CurrentSale.SelectCustomer += CurrentSale_SelectCustomer;
            CurrentSale.SelectCanalVenda += CurrentSale_SelectCanalVenda;
            CurrentSale.ItemAdding += CurrentSale_ItemAdding;
            CurrentSale.ItemAdded += CurrentSale_ItemAdded;
            CurrentSale.RequestCancelReason += CurrentSale_RequestCancelReason;
            CurrentSale.RequestInvoiceCancelReason += CurrentSale_RequestInvoiceCancelReason;
            CurrentSale.SettingDiscount += CurrentSale_SettingDiscount;
            CurrentSale.RequestCardInfo += CurrentSale_RequestCardInfo;
            if (updateDiscount)
            {
                CurrentSale.DiscountSource.DisplayMessageWindow += DisplayMessage;
                CurrentSale.DiscountSource.DisplayStatusWindow += DisplayStatus;
            }
            CurrentExchange = NewOperation();
            CurrentItem = null;
            SetSaleContext();
            CalculateTotalValue();
        }

        LjvAtendimento NewOperation()
        {
            var operation = BeltaroActivator.CreateInstance<LjvAtendimento>();
            operation.Start(MainWindowViewModel.Current.TerminalStatus.IdCaixaCtrl.Value, true);
            operation.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
            operation.OnlinePayment = MainWindowViewModel.Current.OnlinePayment;
            operation.PromotionEngine = new Beltaro.OmniPOS.Promotion.Business.PromotionEngine();
            operation.DisplayMessageWindow += DisplayMessage;
            operation.DisplayStatusWindow += DisplayStatus;
            return operation;
        }

        /// <summary>The screen works on the sale (the one given, which becomes the current sale): its items are listed.</summary>
        public void SetSaleContext(LjvAtendimento sale = null)
        {
            if (sale != null)
                CurrentSale = sale;
            Exchange = false;
            CurrentOperationSelected = CurrentSale;
            RefreshItemsOperation();
        }

        /// <summary>The screen works on the exchange (the one given, which becomes the current exchange): its items are listed with the sale's.</summary>
        public void SetExchangeContext(LjvAtendimento exchange)
        {
            CurrentExchange = exchange;
            Exchange = true;
            CurrentOperationSelected = CurrentExchange;
            RefreshItemsOperation();
        }

        /// <summary>The sale's and the exchange's totals worked out again, and the screen's values refreshed.</summary>
        public void CalculateTotalValue()
        {
            CurrentSale?.CalculateTotals(true);
            CurrentExchange?.CalculateTotals(true);
            RaisePaymentValuesChanged();
        }

        /// <summary>
        /// The grid of the operation's items: the sale's and then the exchange's, or only the
        /// operation's given, numbered (SeqItemOperation) in that order.
        /// </summary>
        public void RefreshItemsOperation(LjvAtendimento operation = null)
        {
            var operations = operation != null ? new[] { operation } : new[] { CurrentSale, CurrentExchange };
            var items = operations.Where(it => it != null).SelectMany(it => it.LjvAtendimentoItemList).ToList();
            short seq = 0;
            foreach (var item in items)
                item.SeqItemOperation = ++seq;
            ItemsOperation = new System.Collections.ObjectModel.ObservableCollection<LjvAtendimentoItem>(items);
        }

        /// <summary>
        /// The sale asks for its sales channel (CheckCanalVenda): the first of the store's channels
        /// (AvailableCanalVenda) when the sale has none; none available cancels.
        /// </summary>
        private void CurrentSale_SelectCanalVenda(object sender, LjvAtendimento.CanalVendaEventArgs e)
        {
            if (e.IdCanalVendaLoja.GetValueOrDefault() != 0)
                return;
            var canal = AvailableCanalVenda?.FirstOrDefault();
            if (canal == null)
                e.Cancel = true;
            else
                e.IdCanalVendaLoja = canal.IdCanalVendaLoja;
        }

        /// <summary>The item of position seq in the sale (or its last item) becomes the current item.</summary>
        public override void SetCurrentItem(int? index = null)
        {
            if (index != null)
                CurrentItem = CurrentSale.LjvAtendimentoItemList.Where(it => it.SeqItem == (short)index.Value).FirstOrDefault();
            else
                CurrentItem = CurrentSale.LjvAtendimentoItemList.LastOrDefault();
        }

        /// <summary>
        /// Cancels the sale's item of position seq through the sale (which asks the operator and
        /// cancels it on the fiscal printer); an unknown or cancelled seq does nothing.
        /// </summary>
        public override void RemoverItem(int seq)
        {
            var item = CurrentSale.LjvAtendimentoItemList.Where(it => !it.ItemCancelado && it.SeqItem == (short)seq).FirstOrDefault();
            if (item == null)
                return;

            CurrentSale.RemoveItem(item);
            RaiseMoveFocus("ItemCode");
        }

        /// <summary>
        /// Asks the salesman of the item of position seq in the salesman dialog; the one chosen
        /// (SelectedSalesman) is put on the item. Cancelling leaves the item as it was.
        /// </summary>
        public override void IncluirVendedorNoItem(int seq)
        {
            var item = CurrentSale.LjvAtendimentoItemList.Where(it => it.SeqItem == (short)seq).FirstOrDefault();
            if (item == null)
                return;

            CurrentItem = item;
            bool dialogReturn = false;
            var command = new ShowDialogWindowCommand(this, typeof(SalesmanView), true);
            command.DialogClosing += (s, e) =>
            {
                if (e.DialogResult && SelectedSalesman == null)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um vendedor." });
                    e.Cancel = true;
                }
            };
            command.DialogClosed += (s, e) => { dialogReturn = e.DialogResult; };
            command.Execute(null);

            if (!dialogReturn || SelectedSalesman == null)
                return;

            // As the sale puts a pre-sale item's salesman on it: one sale-salesman row per
            // salesman, the item's row pointing at it, shown when it is not the sale's salesman.
            int idVendedor = SelectedSalesman.IdVendedor;
            if (CurrentSale.LjvAtendimentoVendedorList.Where(it => it.IdVendedor == idVendedor).Count() == 0)
                CurrentSale.LjvAtendimentoVendedorList.Add(new LjvAtendimentoVendedor
                {
                    IdAtendimento = CurrentSale.IdAtendimento,
                    LjvAtendimentoRef = CurrentSale,
                    IdAtendimentoVendedor = Guid.NewGuid(),
                    IdVendedor = idVendedor
                });
            var atendVendedor = CurrentSale.LjvAtendimentoVendedorList.Where(it => it.IdVendedor == idVendedor).FirstOrDefault();

            item.LjvAtendimentoItemVendedorList.Clear();
            item.LjvAtendimentoItemVendedorList.Add(new LjvAtendimentoItemVendedor
            {
                IdAtendimentoItem = item.IdAtendimentoItem,
                LjvAtendimentoItemRef = item,
                IdAtendimentoVendedor = atendVendedor.IdAtendimentoVendedor,
                LjvAtendimentoVendedorRef = atendVendedor
            });
            item.CurrentSalesman = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == idVendedor).FirstOrDefault();
            item.SalesmanVisible = CurrentSale.CurrentSalesman == null || item.CurrentSalesman.IdVendedor != CurrentSale.CurrentSalesman.IdVendedor;
        }

        /// <summary>
        /// The sale asks for its salesman (CheckCurrentSalesman): the salesman dialog opens on the
        /// sale's salesman, a confirmed choice must name one and becomes the sale's; closing the
        /// dialog unconfirmed cancels.
        /// </summary>
        private void CurrentSale_SelectSalesman(object sender, LjvAtendimento.SalesmanEventArgs e)
        {
            SelectedSalesman = e.Salesman;
            bool dialogReturn = false;
            var command = new ShowDialogWindowCommand(this, typeof(SalesmanView), true);
            command.DialogClosing += (s, args) =>
            {
                if (args.DialogResult && SelectedSalesman == null)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um vendedor." });
                    args.Cancel = true;
                }
            };
            command.DialogClosed += (s, args) => { dialogReturn = args.DialogResult; };
            command.Execute(null);

            if (!dialogReturn || SelectedSalesman == null)
            {
                e.Cancel = true;
                return;
            }
            e.Salesman = SelectedSalesman;
        }

        /// <summary>An item is in progress while it is not cancelled and the sale is still open.</summary>
        public override bool IsInProgress(int seq)
        {
            var item = CurrentSale?.LjvAtendimentoItemList.Where(it => it.SeqItem == (short)seq).FirstOrDefault();
            return item != null && !item.ItemCancelado && CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto;
        }
    }

    /// <summary>
    /// The card administrator a payment link's card was paid through (found by the sub-merchant's
    /// CNPJ and the card's brand), with the TEF codes the sale's payment takes from it.
    /// </summary>
    public class AdmCartaoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public byte LxTipoCartao { get; set; }
        public short? IdAdmCartao { get; set; }
        public string LxCodTefRede { get; set; }
        public string IdRedeControladora { get; set; }
        public string IdBandeiraTef { get; set; }
        public int? DiasPrimeiraParcela { get; set; }
    }
}
