/*
 * Applies a discount or increase of a given origin to one order item. The steps are: validate the
 * item, find or create its discount record by item, origin and promotion, let SetDiscount handlers
 * adjust or cancel the amount, then write the result to the item, recalculate totals and save.
 * Promotion amounts are combined with an existing Manual or ManualAndCoupon record for the same
 * item. RemoveDisconts deletes only the records whose origin is exactly Promotion and then
 * recalculates.
 */
using System;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Request.Business;
using System.Linq;
using Beltaro.OmniPOS.ClientTools;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Request.Business
{
    public partial class LjvPedido : IDiscount
    {
        /// <summary>
        /// Sets item discount
        /// </summary>
        public virtual bool SetItemDiscountValue<T>(T item, decimal discountValue = 0, bool isIncrease = false, short? discountReason = null, LxOrigemDescontoEnum origemDesconto = LxOrigemDescontoEnum.Manual, int? idPromotion = null, bool isPreSale = false, string idPromo = null, string historico = null, string mensagem = null)
        {
            // Delivery-fee items never take a discount, and this check comes before
            // IsSaleInProgress, so they are refused without any message.
            if (item != null && item.GetType() == typeof(LjvPedidoItem) && (LxTipoItemEnum)item.GetPropertyValue("LxTipoItem") == LxTipoItemEnum.DeliveryFee)
            {
                return false;
            }

            if (IsSaleInProgress() == false)
            {
                return false;
            }

            // The exact-type comparison also rejects subclasses of LjvPedidoItem.
            if (item == null || item.GetType() != typeof(LjvPedidoItem))
            {
                return false;
            }

            var itemId = (item as LjvPedidoItem).IdPedidoItem;
            // The passed object is used only for its id; every change below goes to the matching
            // element of this order's list.
            LjvPedidoItem itemSale = LjvPedidoItemList.Where(it => it.IdPedidoItem == itemId).FirstOrDefault();

            if (itemSale == null)
            {
                return false;
            }

            if (LjvPedidoDescontoList == null)
            {
                LjvPedidoDescontoList = new ObservableCollection<LjvPedidoDesconto>();
            }

            LjvPedidoDesconto pedidoDesconto = null;

            // Record lookup in priority order: by numeric promotion id, then by string promo id,
            // then any Promotion record. Otherwise a manual-type record matches, including the
            // combined ManualAndCoupon and PromotionAndManual origins.
            if (idPromotion != null)
            {
                pedidoDesconto = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == itemId && it.LxOrigemDesconto == origemDesconto && it.IdPromocao == idPromotion).FirstOrDefault();
            }
            else if (idPromo != null)
            {
                pedidoDesconto = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == itemId && it.LxOrigemDesconto == origemDesconto && it.IdPromo == idPromo).FirstOrDefault();
            }
            else if (origemDesconto == LxOrigemDescontoEnum.Promotion)
            {
                pedidoDesconto = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == itemId && it.LxOrigemDesconto == origemDesconto).FirstOrDefault();
            }
            else
            {
                pedidoDesconto = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == itemId && (it.LxOrigemDesconto == origemDesconto || it.LxOrigemDesconto == LxOrigemDescontoEnum.ManualAndCoupon || it.LxOrigemDesconto == LxOrigemDescontoEnum.PromotionAndManual)).FirstOrDefault();
            }

            // A zero amount with no match is treated as a removal. If the item has a Promotion
            // record with a non-zero discount, the removal is refused with a message; a
            // zero-valued promotion record passes and is reused.
            if (discountValue == 0 && pedidoDesconto == null)
            {
                pedidoDesconto = LjvPedidoDescontoList.Where(f => f.IdPedidoItem == itemId && f.LxOrigemDesconto == LxOrigemDescontoEnum.Promotion).FirstOrDefault();

                if (pedidoDesconto != null && pedidoDesconto.LxOrigemDesconto == LxOrigemDescontoEnum.Promotion && pedidoDesconto.ValorDesconto != decimal.Zero)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = "Não é possível remover descontos promocionais manualmente.\nA operação não será realizada.",
                    });

                    return false;
                }
            }

            if (pedidoDesconto == null)
            {
                pedidoDesconto = new LjvPedidoDesconto()
                {
                    IdPedidoDesconto = Guid.NewGuid(),
                    IdPedido = IdPedido,
                    IdPedidoItem = itemId,
                    LxOrigemDesconto = origemDesconto,
                    IdPromocao = idPromotion
                };

                LjvPedidoDescontoList.Add(pedidoDesconto);
            }
            else
            {
                //Retrieve logged discount id value
                new LjvPedidoDesconto()
                {
                    IdPedido = IdPedido,
                    IdPedidoItem = itemId,
                    LxOrigemDesconto = origemDesconto,
                    IdPromocao = idPromotion
                }.CopyPropertiesFrom(pedidoDesconto);
            }


            // The rounded amount is checked against the unit gross price, not quantity × price.
            // With a price of 10.00, an amount of 9.999 rounds to 10.00 and is refused. When the
            // price is null the lifted comparison is false and the check passes.
            if (Math.Round(discountValue, 2) >= itemSale.PrecoBrutoItem)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "O total de desconto não poderá ser igual ou maior que o total do item.\nO desconto não será aplicado.",
                    Image = MessageWindowImage.Loyalty,
                });

                return false;
            }

            //Origem do desconto
            if (pedidoDesconto.LxOrigemDesconto != origemDesconto && (isIncrease ? pedidoDesconto.ValorAcrescimo : pedidoDesconto.ValorDesconto) != Math.Round(discountValue, 2))
            {
                pedidoDesconto.LxOrigemDesconto = origemDesconto;
            }


            // These are deferred LINQ queries, so every Count and FirstOrDefault below evaluates
            // them again against the current list.
            var itemDiscountPromotionCupon = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == itemId && it.LxOrigemDesconto == LxOrigemDescontoEnum.Manual);
            var itemDiscountPromotion = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == itemId && it.LxOrigemDesconto == LxOrigemDescontoEnum.ManualAndCoupon);

            // These are kept so that a cancel from a SetDiscount handler can put the record back
            // as it was.
            var previousValorDesconto = pedidoDesconto.ValorDesconto;
            var previousValorAcrescimo = pedidoDesconto.ValorAcrescimo;
            var previousIdMotivoDesconto = pedidoDesconto.IdMotivoDesconto;

            // A zero-valued promotion call on an item that has a Manual record copies that
            // record's amounts instead of writing zero.
            if (itemDiscountPromotionCupon != null && itemDiscountPromotionCupon.Count() > 0 && origemDesconto == LxOrigemDescontoEnum.Promotion && discountValue == decimal.Zero)
            {
                pedidoDesconto.ValorDesconto = Math.Round(itemDiscountPromotionCupon.FirstOrDefault().ValorDesconto ?? decimal.Zero, 2);
                pedidoDesconto.ValorAcrescimo = Math.Round(itemDiscountPromotionCupon.FirstOrDefault().ValorAcrescimo ?? decimal.Zero, 2);
            }
            else
            {
                // An increase goes into ValorAcrescimo with ValorDesconto at zero, and a discount
                // does the reverse; for example, an increase of 5 gives 0 and 5.
                pedidoDesconto.ValorDesconto = Math.Round(isIncrease ? decimal.Zero : discountValue, 2);
                pedidoDesconto.ValorAcrescimo = Math.Round(isIncrease ? discountValue : decimal.Zero, 2);
            }

            pedidoDesconto.IdMotivoDesconto = discountReason;

            // Handlers may change DiscountValue or IncreaseValue or set Cancel. The code below
            // reads the amounts back from this object, not from the record.
            var dicountEvent = new SetDiscountEventArgs()
            {
                OriginalValue = itemSale.QtdeItem * itemSale.PrecoBrutoItem.GetValueOrDefault(),
                DiscountValue = pedidoDesconto.ValorDesconto.GetValueOrDefault(),
                IncreaseValue = pedidoDesconto.ValorAcrescimo.GetValueOrDefault(),
                ItemDiscount = itemSale,
                DiscountType = DiscountTypes.Item,
                RequestValue = false
            };

            OnSetDiscount(dicountEvent);

            // On cancel, the record gets back its previous values, and the item and the totals
            // are left untouched.
            if (dicountEvent.Cancel)
            {
                pedidoDesconto.ValorDesconto = previousValorDesconto;
                pedidoDesconto.ValorAcrescimo = previousValorAcrescimo;
                pedidoDesconto.IdMotivoDesconto = previousIdMotivoDesconto;
                return false;
            }


            // A positive promotion amount stacks on the Manual record: event amount + that
            // record's amount. If the record's amount is null, the nullable sum is null and
            // GetValueOrDefault gives 0.
            if (itemDiscountPromotionCupon != null && itemDiscountPromotionCupon.Count() > 0 && origemDesconto == LxOrigemDescontoEnum.Promotion && discountValue > decimal.Zero)
            {
                discountValue = (isIncrease ? dicountEvent.IncreaseValue + itemDiscountPromotionCupon.FirstOrDefault().ValorAcrescimo : dicountEvent.DiscountValue + itemDiscountPromotionCupon.FirstOrDefault().ValorDesconto).GetValueOrDefault();
            }
            else if (isIncrease == false)
            {
                // For example, a promotion discount of 2 from the event plus a ManualAndCoupon
                // discount of 3 gives 5 for the item.
                if (discountValue != decimal.Zero && origemDesconto == LxOrigemDescontoEnum.Promotion && itemDiscountPromotion != null && itemDiscountPromotion.Count() > 0)
                {
                    var valDescPromo = dicountEvent.DiscountValue;

                    discountValue = valDescPromo + itemDiscountPromotion.FirstOrDefault().ValorDesconto.Value;
                }
                else
                {
                    discountValue = dicountEvent.DiscountValue;
                }

                // A zero promotion amount falls back to the ManualAndCoupon record's discount, so
                // that discount stays on the item.
                if (discountValue == 0 && origemDesconto == LxOrigemDescontoEnum.Promotion && itemDiscountPromotion != null && itemDiscountPromotion.Count() > 0)
                {
                    discountValue = itemDiscountPromotion.FirstOrDefault().ValorDesconto.Value;
                }
            }

            // DescontoItem is per unit and an increase is stored as a negative value. With price
            // 20 and quantity 2, a discount of 3 gives ValorItem (20−3)×2 = 34, and an increase of
            // 3 gives (20+3)×2 = 46.
            if (isIncrease == false)
            {
                itemSale.DescontoItem = discountValue;
            }
            else
            {
                itemSale.DescontoItem = discountValue * -1;
            }

            //Lets set the item value by descount
            itemSale.ValorItem = (itemSale.PrecoBrutoItem - itemSale.DescontoItem) * itemSale.QtdeItem;

            //Atribui o valor de desconto do item
            pedidoDesconto.ValorDesconto = dicountEvent.DiscountValue;

            // After totals are recalculated the order is saved. A failed save returns false, but
            // the in-memory changes above remain.
            CalculateTotals();

            if (Save(false) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Remove item(s) desconts
        /// </summary>
        public virtual bool RemoveDisconts()
        {
            //se for remoção de desconto removo pelo LxOrigemDesconto!!!

            if (LjvPedidoDescontoList == null)
            {
                // An order with no discount list has nothing to remove, and this counts as
                // success.
                return true;
            }

            // Ids are collected first so that the list is not changed while it is being
            // enumerated. Combined origins such as PromotionAndManual are not matched and stay in
            // the list.
            List<Guid> listIdPedidoDescontoRemove = LjvPedidoDescontoList.Where(f => f.LxOrigemDesconto == LxOrigemDescontoEnum.Promotion).Select(h => h.IdPedidoDesconto).ToList();

            foreach (var item in listIdPedidoDescontoRemove)
            {
                LjvPedidoDescontoList.Remove(LjvPedidoDescontoList.Where(f => f.IdPedidoDesconto == item).FirstOrDefault());

            }

            // Only the discount list is edited here; item fields are changed, if at all, by these
            // two recalculation calls.
            CalculateTotals();
            CalculateDiscounts();


            return true;
        }
    }
}
