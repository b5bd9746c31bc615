namespace Beltaro.OmniPOS.Request.Business
{
    #region Using Directives
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.ClientTools;
    using Beltaro.OmniPOS.FiscalPrinter;
    using Beltaro.OmniPOS.FiscalRegister.Business;
    using Beltaro.OmniPOS.Promotion.Business;
    using Beltaro.OmniPOS.Promotion.Business.Model;
    using Beltaro.OmniPOS.Sale.Business;
    using Beltaro.OmniPOS.ServiceClient;
    using Beltaro.OmniPOS.ServiceClient.Customer;
    using Beltaro.OmniPOS.ServiceClient.Request;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using CatalogData = Beltaro.OmniPOS.Catalog.Business;
    #endregion Using Directives

    #region Public Classes

    /// <summary>
    /// Class for the sales order operations.
    /// </summary>
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        #region Private Fields

        private bool _RequestLocal = true;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LjvPedido()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Processa e Seta as Promoções pelo motor de Promoções
        /// </summary>
        public void CalculateDiscountPromotions()
        {
            // A cancelled order keeps its discounts and is not saved again.
            if (this.LxStatusPedido == (int)LxStatusPedidoEnum.Cancelado)
                return;

            // This collects the ids of the selected promotions. They are passed to the engine and
            // used afterwards to mark the matching entries selected again.
            var idPromotions = new List<int>();

            // This captures the selection before any of the steps below can change it.
            var oldSelectedPromotion = SelectedPromotion;
            //Busca a promoção selecionada pelo pdv (BOT)
            var currentPromotion = SelectedPromotion;

            foreach (PrmPromocao promocao in PromotionList)
            {
                if (LjvPedidoDescontoList != null && LjvPedidoDescontoList.Count() > 0)
                {
                    var discountList = LjvPedidoDescontoList.Where(it => it.IdPromocao == promocao.IdPromocao);

                    // Under HABILITA_PROMO, a promotion that is no longer selected but still has
                    // discounts on the order has those discounts cleared before recalculation.
                    if (Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && (!promocao.IndicaSelecionada && discountList.Count() > 0))
                    {
                        this.ClearPromotions(false, promocao.IdPromocao); // limpa os descontos e atualiza as promoções para recalcular
                    }
                }
                //Quando promoções estão habilitadas, os descontos de promoções HTTP devem ser removidos.
                if(Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && promocao.IdPromocao >= 1000)
                {
                    // With HABILITA_PROMO on, any promotion with an id of 1000 or more clears
                    // every promotion discount and is deselected and disabled. The break means
                    // promotions after it in the list never reach idPromotions.
                    ClearPromotions(true, null);
                    promocao.IndicaSelecionada = false;
                    promocao.IndicaHabilitada = false;
                    break;
                }
                else
                {
                    if (promocao.IndicaSelecionada)
                    {
                        idPromotions.Add(promocao.IdPromocao);
                    }
                }

            }
            // para promoção do BOT, pois depois do ClearPromotions(false, idPromocao) precisa reaplicar os descontos novamente
            if (SelectedPromotion != null && SelectedPromotion.IndicaSelecionada && Parameter.GetParameter<bool>("HABILITA_PROMO", false, true))
            {
                // ClearPromotions(false, id) in the loop above removed these item discounts, so
                // the BOT promotion's discounts are applied again here.
                foreach (AtendimentoItem item in SelectedPromotion.ArtigoItemDescontoList)
                {
                    // Only discounts that were applied and are above zero are reapplied.
                    if (!item.DescontoAplicado || item.Desconto <= 0)
                        continue;

                    // The order item is matched by its id against IdAtendimentoItem. Items with no
                    // id never match.
                    LjvPedidoItem ljvPedidoItem = LjvPedidoItemList
                        .Where(it => item.IdAtendimentoItem != null && it.IdPedidoItem == item.IdAtendimentoItem)
                        .FirstOrDefault();

                    // A discount can never reach the item price. The item always keeps at least
                    // 0.01, and a 0.01 BOT discount is also set on the order. For example, Preco
                    // 10.00 with Desconto 12.00 becomes Desconto 9.99.
                    if (item.Desconto >= item.Preco)
                    {
                        item.Desconto = (item.Preco - 0.01M);
                        SetDiscountValue(LxOrigemDescontoEnum.BOT, 0.01M);
                    }

                    // Apply discounts to item
                    this.SetItemDiscountValue(ljvPedidoItem, item.Desconto, false, null, LxOrigemDescontoEnum.BOT, null, false, item.IdPromo, null, null);
                }
            }

            var oldPromotions = new List<PrmPromocao>();

            // The engine source is rebuilt from the order after the discounts above have changed,
            // so the engine sees the current state.
            PromotionEngine.Source = CreatePromotionSource();


            //Removendo promoções que não estão mais participando do Pedido.
            if (PromotionList != null)
            {
                // These are the promotions selected before recalculation, other than the one held
                // in SelectedPromotion on entry. They are re-added further down if the engine no
                // longer returns them.
                oldPromotions = PromotionList.Where(it => it.IndicaSelecionada && it.IdPromocao != oldSelectedPromotion?.IdPromocao).ToList();
                currentPromotion = SelectedPromotion;

                foreach (var oldPromotion in PromotionList)
                {
                    // The last selected promotion holds SelectedPromotion only until it is set
                    // back to currentPromotion below.
                    if (oldPromotion.IndicaSelecionada)
                        SelectedPromotion = oldPromotion;
                }

                // When nothing is selected and any promotion feature is enabled, every promotion
                // discount is cleared and no current promotion is carried forward.
                if ((from f in PromotionList
                     where f.IndicaSelecionada
                     select f).Count() == 0)
                {
                    if (Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) ||
                        Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true) ||
                        Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
                    {
                        ClearPromotions(true, null);
                        currentPromotion = null;
                    }
                }
            }

            SelectedPromotion = currentPromotion;

            // These are promotions the engine receives as already calculated.
            var promotionsToApply = new ObservableCollection<PrmPromocao>();
            if (currentPromotion != null)
            {
                // With HABILITA_PROMO alone, only ids below 1000 are handed to the engine as
                // already calculated. Either of the other two flags lets any id through.
                if ((Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && currentPromotion.IdPromocao < 1000) ||
                Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true) ||
                Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
                {
                    promotionsToApply.Add(currentPromotion);
                }
            }

            // With HABILITA_PROMO_BOT on, the list is not rebuilt from the engine. The BOT
            // selection made above is the one kept.
            if (!Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
            {
                // Lista com as promoções atuas do MotorPromocoes e as promoções HTTP (novas ou anteriores).
                PromotionList = new ObservableCollection<PrmPromocao>();
                // This result replaces the empty collection assigned just above.
                PromotionList = PromotionEngine.GetCurrentPromos(selectedPromotions: idPromotions,
                                                                promoSelect: promotionsToApply);


                // This branch runs when exactly one promotion id is selected and it is below 1000.
                // The engine result is replaced by the PromoList of its first entry, so the engine
                // must have returned at least one promotion here.
                if (Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && (idPromotions.Count < 2 && idPromotions.Count > 0)
                                        && idPromotions.FirstOrDefault() < 1000)
                {
                    PromotionList = (PromotionList.FirstOrDefault()).PromoList;
                    OnPropertyChanged("CurrentPromotions");

                    // Only the first promotion of the new list is marked selected and enabled.
                    // Clearing currentPromotion stops it from being re-added further down.
                    foreach (var promocao in PromotionList)
                    {
                        promocao.IndicaSelecionada = true;
                        promocao.IndicaHabilitada = true;
                        currentPromotion = null;
                        break;
                    }
                }
                else if (Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && (idPromotions.FirstOrDefault() >= 1000))
                {
                    oldPromotions = null;
                    currentPromotion = null;
                    idPromotions = null;
                }

                // Previously selected promotions are put back when the engine dropped them. The id
                // check keeps any promotion from appearing twice.
                if (oldPromotions != null && oldPromotions.Count() > 0)
                {
                    foreach (var promo in oldPromotions)
                    {
                        if (PromotionList.Count(it => it.IdPromocao == promo.IdPromocao) == 0)
                        {
                            PromotionList.Add(promo);
                        }
                    }
                }

                if (currentPromotion != null)
                {
                    // The current promotion is kept unless it is an id of 1000 or more under
                    // HABILITA_PROMO. HABILITA_CAMPANHAS_RESHOP keeps it either way.
                    if ((!Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) || currentPromotion.IdPromocao < 1000) ||
                        Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true))
                    {
                        if (PromotionList.Count(it => it.IdPromocao == currentPromotion.IdPromocao) == 0)
                        {
                            PromotionList.Add(currentPromotion);
                        }
                    }
                }

                // SelectedPromotion is null here whenever one of the branches above cleared
                // currentPromotion.
                SelectedPromotion = currentPromotion;

                // The selection flags are restored by id on the rebuilt list. Ids with no matching
                // entry are ignored.
                if (idPromotions != null && idPromotions.Count() > 0)
                {
                    foreach (var idPromotion in idPromotions)
                    {
                        var promocao = PromotionList.Where(it => it.IdPromocao == idPromotion).FirstOrDefault();
                        if (promocao != null)
                            promocao.IndicaSelecionada = true;
                    }
                }
            }

            // Salva o atendimento (Sem mexer no estoque)
            this.Save(false);
            // Listeners are notified after the save, so they read the stored promotion state.
            OnPropertyChanged("CurrentPromotions");
        }

        #endregion Public Methods

        #region Events support

        #region WillSelectSalesman event
        /// <summary>
        /// WillSelectSalesman event's argument.
        /// </summary>
        public class SalesmanEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets the selected salesman.
            /// </summary>
            public LjvPedidoVendedor Salesman { get; set; }

            /// <summary>
            /// Gets or sets a boolean value that indicates if the event should cancel.
            /// </summary>
            public bool Cancel { get; set; }
        }
        #endregion WillSelectSalesman event

        #region WillSelectCustomer event
        /// <summary>
        /// WillSelectCustomer event's argument.
        /// </summary>
        public class CustomerEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets the selected customer.
            /// </summary>
            public CrmPfj Customer { get; set; }

            /// <summary>
            /// Gets or sets a boolean value that indicates if the event should cancel.
            /// </summary>
            public bool Cancel { get; set; }
        }
        #endregion WillSelectCustomer event

        #region WillSelectLoyaltyCustomQuery event
        /// <summary>
        /// WillSelectLoyaltyCustomQuery event's argument.
        /// </summary>
        public class LoyaltyCustomQueryEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets the selected customer.
            /// </summary>
            public CrmPfj Customer { get; set; }

            /// <summary>
            /// Gets or sets a boolean value that indicates if the event should cancel.
            /// </summary>
            public bool Cancel { get; set; }
        }
        #endregion WillSelectLoyaltyCustomQuery event

        #region WillSetDiscount event
        /// <summary>
        /// WillSetDiscount event's argument.
        /// </summary>
        public class SetDiscountEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets the item being discounted, if applicable.
            /// </summary>
            public LjvPedidoItem ItemDiscount { get; set; }

            /// <summary>
            /// Gets or sets the original value of the sales order or item.
            /// </summary>
            public Decimal OriginalValue { get; set; }

            /// <summary>
            /// Gets or sets the value that will be used by the operation.
            /// </summary>
            public Decimal DiscountValue { get; set; }

            /// <summary>
            /// Gets or sets the value that will be used by the operation.
            /// </summary>
            public Decimal IncreaseValue { get; set; }

            /// <summary>
            /// Gets or sets a boolean value indicating if a value should be requested before the operation is executed.
            /// </summary>
            public bool RequestValue { get; set; }

            /// <summary>
            /// Gets or sets the value that will be used by the operation.
            /// </summary>
            public DiscountTypes DiscountType { get; set; }

            /// <summary>
            /// Gets or sets a boolean value indicating if discount reason should be requested.
            /// </summary>
            public bool ForceDiscountReason { get; set; }

            /// <summary>
            /// Gets or sets the discount reason code to apply to the order.
            /// </summary>
            public short? ReasonId { get; set; }

            /// <summary>
            /// Gets or sets the discount reason description to apply to the order.
            /// </summary>
            public String ReasonText { get; set; }

            /// <summary>
            /// Gets or sets a boolean value that indicates if the event should cancel.
            /// </summary>
            public bool Cancel { get; set; }
        }
        #endregion WillSetDiscount event

        #region LjvPedido.DisplayError event
        /// <summary>
        /// DisplayError event's argument.
        /// </summary>
        public class DisplayErrorEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets the error number.
            /// </summary>
            public Int32 ErrorNumber { get; set; }

            /// <summary>
            /// Gets or sets the error message.
            /// </summary>
            public String ErrorMessage { get; set; }

            /// <summary>
            /// Gets or sets a boolean value indicating if the error allows retry.
            /// </summary>
            public bool Retry { get; set; }
        }
        #endregion LjvPedido.DisplayError event

        #region LjvPedido.LjvPedidoVendedor events
        /// <summary>
        /// DisplayOffering event's argument.
        /// </summary>
        public class DisplayOfferingEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets a boolean value indicating if the event should call DataAccess.
            /// </summary>
            public bool IsValid { get; set; }
        }

        /// <summary>
        /// DisplayPartnerOffering event's argument.
        /// </summary>
        public class DisplayPartnerOfferingEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets a boolean value indicating if the event should call DataAccess.
            /// </summary>
            public bool IsValid { get; set; }

            public ObservableCollection<PrmPromocaoBrindeTerceiro> ListOffering { get; set; }
        }

        /// <summary>
        /// DisplayPromotions event's argument.
        /// </summary>
        public class DisplayPromotionsEventArgs : EventArgs
        {
            /// <summary>
            /// Gets or sets a boolean value that indicates if the event should cancel.
            /// </summary>
            public bool Cancel { get; set; }
            public ObservableCollection<PrmPromocao> PromotionList { get; set; }
        }
        #endregion

        /// <summary>Argument for adding an product offering.</summary>
        public class AddOfferingEventArgs : EventArgs
        {
            /// <summary>Current item.</summary>
            private LjvPedidoItem currentItem;
            /// <summary>
            /// True for excluding item
            /// <c>false</c> for offering
            /// </summary>
            private Boolean exclude;

            /// <summary>Gets or sets the current sales order item.</summary>
            /// <value>The Current selected Item.</value>
            public LjvPedidoItem CurrentItem
            {
                get { return this.currentItem; }
                set { this.currentItem = value; }
            }

            /// <summary>
            /// Gets or sets the exclude.
            /// </summary>
            /// <value><c>true</c> if exclude; otherwise, <c>false</c>.</value>
            public Boolean Exclude
            {
                get { return this.exclude; }
                set { this.exclude = value; }
            }
        }

        #endregion Events support

        #region Public enumerations

        /// <summary>
        /// Discount type.
        /// </summary>
        public enum DiscountTypes
        {
            /// <summary>
            /// Order
            /// </summary>
            Venda = 1,

            /// <summary>
            /// Item
            /// </summary>
            Item = 2,
        }
        #endregion Public enumerations
    }
    #endregion Public Classes
}
