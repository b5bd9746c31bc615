/*
 * Holds the order's promotion state and the two operations that drive it: the coupon and tag ids,
 * the loaded and selected promotions, the payment restriction texts, the offering label and the
 * pin codes. VerifyPromotions builds a promotion source from the order and the three coupon/tag
 * ids, asks PromotionEngine for applicable promotions, and raises the display event when any
 * non-compulsory ones exist. ClearPromotions undoes promotion results, either for a single
 * promotion id or for the whole order, then recalculates totals. The id properties must be set
 * before VerifyPromotions runs, because it copies them into the engine source at that moment.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using BeltaroPay;

#endregion

namespace Beltaro.OmniPOS.Request.Business {
    public partial class LjvPedido : LjvPedidoModel, IDiscount {
        
        #region Propriedades

        public Int32 IdPromocaoCupomTagMista {
            get => _IdPromocaoCupomTagMista;
            set => SetProperty(ref _IdPromocaoCupomTagMista, value);
        }

        public Int32 IdPromocaoTag {
            get => _IdPromocaoTag;
            set => SetProperty(ref _IdPromocaoTag, value);
        }

        public Int32 IdPromocaoCupomTag { 
            get => _IdPromocaoCupomTag;
            set => SetProperty(ref _IdPromocaoCupomTag, value); 
        }

        /// <summary>
        /// Null when PromotionList is null or empty. Otherwise it yields the non-compulsory
        /// promotions, highest LxPrioridadePromocao first. The query is lazy, so each enumeration
        /// re-reads PromotionList.
        /// </summary>
        public IEnumerable<PrmPromocao> CurrentPromotions => PromotionList == null || PromotionList.Count() == 0 ? null : PromotionList.Where(it => !it.IndicaCompulsoria).OrderByDescending(it => it.LxPrioridadePromocao);

        public ObservableCollection<PrmPromocao> PromotionList { 
            get => _PromotionList; 
            set => SetProperty(ref _PromotionList, value); 
        }

        public ObservableCollection<AtendimentoPagamento> PromotionPagtoList { 
            get => _PromotionPagtoList; 
            set => SetProperty(ref _PromotionPagtoList, value); 
        }

        public ObservableCollection<LxTipoPgtoEnum> PaymentsValidation { 
            get => _PaymentsValidation; 
            set => SetProperty(ref _PaymentsValidation, value); 
        }

        public PrmPromocao SelectedPromotion { 
            get => _SelectedPromotion; 
            set => SetProperty(ref _SelectedPromotion, value); 
        }

        public String RestricaoPagamento => SelectedPromotion == null ? "" : SelectedPromotion.LxFiltroTipoPgto == (Byte) PromocaoFiltroTipoPgtoEnum.Participantes ? "Pagamentos participantes" : SelectedPromotion.LxFiltroTipoPgto == (Byte) PromocaoFiltroTipoPgtoEnum.Todos ? "Todos" : "Pagamentos não participantes";

        public String RestricaoTiposPagtos {
            get {
                if (SelectedPromotion == null)
                    return "";

                var result = "";
                var indexPagto = 1;
                // Builds a numbered list with one line per filter entry, e.g. two entries give "1
                // - <desc>\n2 - <desc>\n". Each entry runs its own query and takes the first
                // matching payment type's description.
                foreach (var pagto in SelectedPromotion.PrmPromocaoFiltroTipoPgtoList)
                    result += $"{indexPagto++} - {LjvTipoPgto.Query<LjvTipoPgto>(it => it.LxIdTipoPgto == pagto.LxIdTipoPgto).FirstOrDefault().DescTipoPgto}\n";
                return result;
            }
        }

        public String LabelSaleOffering {
            // Checked in this order: a zero quantity says every item was already added; otherwise
            // the HABILITA_PROMO_BOT parameter switches to a cart prompt; a quantity of 1 gets the
            // single-gift text; anything else shows the quantity through the {0} placeholder. In
            // the non-zero branches, any {0} inside _LabelSaleOffering is also filled with
            // OfferingQuantity.
            get => OfferingQuantity == 0 ? $"{_LabelSaleOffering}\nTodos os itens já foram adicionados à venda." :
                Parameter.GetParameter<Boolean>("HABILITA_PROMO_BOT", false, true) ? String.Format(_LabelSaleOffering + "\nDeseja adicionar no carrinho?", OfferingQuantity) :
                OfferingQuantity == 1 ? String.Format(_LabelSaleOffering + "\nExiste 1 brinde disponível ao cliente.", OfferingQuantity) : String.Format(_LabelSaleOffering + "\nQuantidade de oferta(s) disponíveis para o cliente: {0}.", OfferingQuantity);
            set => SetProperty(ref _LabelSaleOffering, value);
        }

        public List<Tuple<int, string>> pinCodeSource {
            get => _pinCodeSource;
            set => SetProperty(ref _pinCodeSource, value);
        }
        #endregion
        #region Métodos

        /// <summary>
        /// With IdPromocao, only that promotion is undone and the order is saved. Without it,
        /// clearAll chooses between a full reset and removing promotion records only. Every path
        /// returns true.
        /// </summary>
        public Boolean ClearPromotions(Boolean clearAll = true, Int32? IdPromocao = null) {
            Logging.LogEnter();
            if (IdPromocao != null) {
                // Each promotion-origin discount tied to this id has its value set to zero.
                foreach (var promo in LjvPedidoDescontoList.Where(it => it.LxOrigemDesconto == LxOrigemDescontoEnum.Promocao && it.IdPromocao == IdPromocao)) {
                    if (promo != null)
                        SetItemDiscountValue<LjvPedidoDesconto>(promo, Decimal.Zero, false, null, LxOrigemDescontoEnum.Promocao, IdPromocao, false);
                    else
                        SetDiscountValue(LxOrigemDescontoEnum.Promocao, Decimal.Zero, false, false, promo.IdPedido, null, promo.IdPromocao);
                }

                if (LjvPedidoAcaoPromocaoList != null && LjvPedidoAcaoPromocaoList.Count() > 0) {
                    // ToList takes a snapshot, so entries can be removed from
                    // LjvPedidoAcaoPromocaoList while the loop runs.
                    var acaoPromocaoList = LjvPedidoAcaoPromocaoList.Where(it => it.IdPromocao == IdPromocao).ToList();
                    if (acaoPromocaoList != null)
                        foreach (var acao in acaoPromocaoList) {
                            // Deletes the stored action record first, then drops it from the
                            // in-memory collection.
                            LjvPedidoAcaoPromocaoList.Where(it => it.IdPedidoAcaoPromocao == acao.IdPedidoAcaoPromocao).FirstOrDefault().DeleteSingle(false);
                            LjvPedidoAcaoPromocaoList.Remove(acao);
                        }
                }

                // Totals are recalculated before Save so the stored order reflects the zeroed
                // discounts.
                CalculateTotals();
                Save(false);
                return true;
            } else {
                if (clearAll) {
                    LjvPedidoDesconto desconto = null;
                    // Covers both promotion and manual discount origins. The ToList copy lets the
                    // loop remove entries from LjvPedidoDescontoList.
                    foreach (var item in LjvPedidoDescontoList.Where(it => it.LxOrigemDesconto == LxOrigemDescontoEnum.Promocao || it.LxOrigemDesconto == LxOrigemDescontoEnum.Desconto ).ToList()) {
                        // A discount linked to an order item is zeroed on that item; otherwise it
                        // is treated as order-level and zeroed through SetDiscountValue.
                        var ljvPedidoItem = LjvPedidoItem.Query<LjvPedidoItem>(f => f.IdPedidoItem != null && f.IdPedidoItem == item.IdPedidoItem).FirstOrDefault<LjvPedidoItem>();

                        if (ljvPedidoItem != null) {
                            SetItemDiscountValue<LjvPedidoItem>(ljvPedidoItem, Decimal.Zero, false, null, LxOrigemDescontoEnum.Promocao, item.IdPromocao, false, item.IdPromo);

                            LjvPedidoDescontoList.Where(it => it.IdPedidoDesconto == item.IdPedidoDesconto).FirstOrDefault().DeleteSingle(false);
                        } else {
                            SetDiscountValue(LxOrigemDescontoEnum.Promocao, Decimal.Zero, false, false, null, null, item.IdPromocao);

                            desconto = LjvPedidoDescontoList.Where(it => it.IdPedidoDesconto == item.IdPedidoDesconto).FirstOrDefault();

                            LjvPedidoDescontoList.Where(it => it.IdPedidoDesconto == item.IdPedidoDesconto).FirstOrDefault().DeleteSingle(false);
                        }
                        LjvPedidoDescontoList.Where(it => it.IdPedidoDesconto == item.IdPedidoDesconto).FirstOrDefault().DeleteSingle(false);
                        LjvPedidoDescontoList.Remove(LjvPedidoDescontoList.Where(it => it.IdPedidoDesconto == item.IdPedidoDesconto).FirstOrDefault());
                    }

                    // desconto holds only the last order-level discount the loop saw.
                    if (desconto != null)
                        LjvPedidoDescontoList.Remove(desconto);
                    CalculateTotals();
                    // Notifies the bound totals and CurrentPromotions so views refresh after the
                    // discounts are removed.
                    OnPropertyChanged("CurrentRequest.ValorTotalLiquido");
                    OnPropertyChanged("CurrentPromotions");
                    OnPropertyChanged("ValorTotalLiquido");
                    // Nulling PromotionList makes CurrentPromotions null and lets the next
                    // VerifyPromotions pass its early-return check and fetch again.
                    if (PromotionList != null) {
                        PromotionList.Clear();
                        PromotionList = null;
                    }

                    // Persists only when the order has items.
                    if (LjvPedidoItemList != null && LjvPedidoItemList.Count() > 0)
                    {
	                    Save(false);
                    }
                } else if (LjvPedidoDescontoList != null && LjvPedidoDescontoList.Count() > 0) {
                    // Without clearAll, promotion-origin discount records are deleted without
                    // zeroing item values. Because of the else-if chain, action records are
                    // cleared only when the discount list is null or empty.
                    foreach (var item in LjvPedidoDescontoList.Where(it => it.LxOrigemDesconto == LxOrigemDescontoEnum.Promocao).ToList()) {
                        LjvPedidoDescontoList.Where(it => it.IdPedidoDesconto == item.IdPedidoDesconto).FirstOrDefault().DeleteSingle(false);
                        LjvPedidoDescontoList.Remove(item);
                    }
                } else if (LjvPedidoAcaoPromocaoList != null && LjvPedidoAcaoPromocaoList.Count() > 0) {
                    foreach (var acao in LjvPedidoAcaoPromocaoList) {
                        LjvPedidoAcaoPromocaoList.Where(it => it.IdPedidoAcaoPromocao == acao.IdPedidoAcaoPromocao).FirstOrDefault().DeleteSingle(false);
                    }

                    LjvPedidoAcaoPromocaoList.Clear();
                }
                // Pin codes and payment validations are emptied on every path without an id, but
                // the collections are kept.
                if (this.pinCodeSource != null)
                {
	                this.pinCodeSource?.Clear();
                }

                if (this.PaymentsValidation != null)
                {
	                this.PaymentsValidation?.Clear();
                }

                CalculateTotals();
                Logging.LogExit();

                return true;
            }
        }

        /// <summary>
        /// Returns the refreshed PromotionList, or null when promotions are disabled or already
        /// loaded. The shown code sets discountValues to zero and an empty list and never changes
        /// them afterwards.
        /// </summary>
        public virtual ObservableCollection<PrmPromocao> VerifyPromotions(out Tuple<Decimal,List<String>> discountValues) {
            Logging.Write(Logging.Event.Internal, $@"Verificando promoções - Início");
            discountValues = new Tuple<decimal, List<string>>(Decimal.Zero, new List<string>());
            if (!Parameter.GetParameter<Boolean>("HABILITA_PROMO", false, true))
                return null;
            // Skips recalculation when promotions are already loaded and the engine source has
            // items. In that case it returns null, not the existing list.
            if (Parameter.GetParameter<Boolean>("HABILITA_PROMO", false, true) && PromotionList != null && PromotionList.Count() > 0 && PromotionEngine.Source != null && PromotionEngine.Source.ItemList.Count() > 0)
                return null;

            //1.Carrega informações do pedido a serem verificadas
            PromotionEngine.Source = CreatePromotionSource();
            // The coupon code and the three ids go into the source; the ids are passed as strings,
            // so an unset id arrives as "0".
            PromotionEngine.Source.CodigoPromocional = CodigoPromocional;
            PromotionEngine.Source.idTagMistaValid = IdPromocaoTag.ToString();
            PromotionEngine.Source.IdTagIsValid = IdPromocaoCupomTag.ToString();
            // GetCurrentPromos also receives the three validity flags, so coupon and tag checks
            // must have run before this call.
            PromotionList = PromotionEngine.GetCurrentPromos(CouponIsValid, CouponTagMistaIsValid, TagIsValid);

            // Returns without raising the display event when nothing was loaded.
            if (CurrentPromotions == null || PromotionList == null)
                return PromotionList;

            DisplayPromotionsEventArgs e = new DisplayPromotionsEventArgs();
            // The event fires only for non-compulsory promotions. A cancel returns before the
            // loyalty values are reset.
            if (CurrentPromotions.Count() > 0) {
	            OnDisplayDisplayPromotion(e);
                if (e.Cancel)
                    return PromotionList;
            }
            // Resets the loyalty payment factor to 1 and the loyalty value to 0 after the
            // promotions are displayed.
            PromotionPaymentLoyaltyFactor = Decimal.One;
            PromotionPaymentLoyaltyValue = Decimal.Zero;
            Logging.Write(Logging.Event.Internal, $@"Verificando promoções - Fim");
            return PromotionList;
        }
        #endregion
    }
}
