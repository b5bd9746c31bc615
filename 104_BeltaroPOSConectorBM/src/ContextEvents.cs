/*
 * Fills in server-side values on point-of-sale order rows just before Entity Framework saves them.
 * BeforeSaveChanges casts the context to ConectorPOS and walks the added and updated views of each
 * POS_* set, taking the updatable LJV_* entity for each view and writing generated GUID keys,
 * defaults and parsed numbers onto it. Child rows find their parent order by ID_CHAVE_PEDIDO,
 * first among added orders and then among updated ones, and copy its ID_PEDIDO. So orders must be
 * handled before children, and items and order sellers before item sellers. Settings are read from
 * static fields on ContextStartEvents.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Data.Common;
using Beltaro.POSConector.BM.Rules;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Service;
using System.Runtime.Caching;
using Beltaro.MobHelper;
namespace Beltaro.POSConector.BM
{
    public class ContextEvents
    {
        public static MemoryCache CachePedido { get; set; }
        public static Dictionary<int, Tuple<bool, string>> _PedidoSequencialAtualizado { get; set; }
        public static string _SequecialPreVendaAtualizado { get; set; }

        /// <summary>
        /// Always returns true. A parse failure in a payment or delivery row throws out of the
        /// method instead.
        /// </summary>
        public static bool BeforeSaveChanges(DbContext context)
        {
			ConectorPOS _context = (ConectorPOS)context;

			// New orders get their generated ID_PEDIDO here, before any child loop below reads it
			// through the same order view.
			foreach (var newOrder in _context.POS_PEDIDO.GetAddedViews())
			{
				var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(newOrder);

                // A sequence number is fetched once per new order, so two orders added in one save
                // each get their own.
                var sequenciaPedido = Pedido.GetNumeroPedido(_context);

                order.ID_PEDIDO = Guid.NewGuid().ToString();
                order.NUMERO_PEDIDO = sequenciaPedido.SequenciaPedido;
                order.DATA_PEDIDO = DateTime.Today;
                order.LX_TIPO_PEDIDO = 1;
                order.VALOR_DESCONTO = new decimal?(0M);
                // Builds the current time at whole-second precision, so 14:05:09.734 is stored as
                // 14:05:09.
                order.HORA_INICIO_PEDIDO = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 
                    DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                order.VOUCHER_PROMOCIONAL = "";
            }

            // Updated orders are not given new keys; they only get the channel default and the
            // cancellation call.
            foreach (var newOrder in _context.POS_PEDIDO.GetUpdatedViews())
            {
                var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(newOrder);
                var origemPedido = order.LX_PEDIDO_ORIGEM;
                // A CHANNEL_ID is filled only when the order origin is 5, a channel is configured,
                // and the order has none yet. An existing channel is never overwritten.
                if ((int?)origemPedido == 5 && !ContextStartEvents._OmsShwCliChn.IsNullOrEmpty() && order.CHANNEL_ID.IsNullOrEmpty())
                {
                    order.CHANNEL_ID = ContextStartEvents._OmsShwCliChn;
                }
                
                // For a cancelled order with the promotion feature on, a cancel request goes to
                // the promotion service at the configured URL. It carries the store code, a fixed
                // terminal "1", the order view's ID_PEDIDO as message id, and the current time.
                if(newOrder.CANCELADO && ContextStartEvents._HabilitaPromoDorverel)
                {
                    IPartnerPromotionService PartnerPromotionService = new Beltaro.MobService.Service.Service.PartnerPromotionService(ContextStartEvents._UrlPromo);
                    dynamic partnerPromotionRequest = new System.Dynamic.ExpandoObject();
                    partnerPromotionRequest.store = ContextStartEvents._CodLoja;
                    partnerPromotionRequest.terminal = "1";
                    partnerPromotionRequest.messageId = newOrder.ID_PEDIDO;
                    partnerPromotionRequest.dateTimeOperation = DateTime.Now;
                    PartnerPromotionService.Cancel(partnerPromotionRequest);
                }
            }


            foreach (var newOrderItem in _context.POS_PEDIDO_ITEM.GetAddedViews())
            {
                var orderItem = _context.POS_PEDIDO_ITEM.GetUpdatableEntity<LJV_PEDIDO_ITEM>(newOrderItem);
                // Searching added orders before updated ones lets an item attach to an order
                // created in this save or to one already saved and being changed now. If neither
                // matches, the item's keys are left as they were.
                var orderView = _context.POS_PEDIDO.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderItem.ID_CHAVE_PEDIDO);

                if(orderView == null)
                {
                    orderView = _context.POS_PEDIDO.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderItem.ID_CHAVE_PEDIDO);
                }

                if (orderView != null)
                {

                    var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(orderView);

                    orderItem.ID_PEDIDO_ITEM = Guid.NewGuid().ToString();
                    orderItem.ID_PEDIDO = order.ID_PEDIDO;
                    // NSU_TEF is copied from the view onto the entity only when a parent order is
                    // found.
                    orderItem.NSU_TEF = newOrderItem.NSU_TEF;
                }
            }

            foreach (var newOrderPayment in _context.POS_PEDIDO_PGTO.GetAddedViews())
			{
				var orderPayment = _context.POS_PEDIDO_PGTO.GetUpdatableEntity<LJV_PEDIDO_PGTO>(newOrderPayment);

                var orderView = _context.POS_PEDIDO.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderPayment.ID_CHAVE_PEDIDO);

                if (orderView == null)
                {
                    orderView = _context.POS_PEDIDO.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderPayment.ID_CHAVE_PEDIDO);
                }

                if (orderView != null)
                {
                    var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(orderView);

                    orderPayment.ID_PEDIDO_PGTO = Guid.NewGuid().ToString();
                    orderPayment.ID_PEDIDO = order.ID_PEDIDO;
                    // Drops the time of day, so a due date of 10:30 on some day becomes midnight
                    // of that day.
                    orderPayment.VENCIMENTO = orderPayment.VENCIMENTO.Date;
                    // PARCELA is text on the view and an int on the entity. "3" becomes 3, while
                    // an empty or non-numeric value throws and aborts the whole save.
                    orderPayment.PARCELA = int.Parse(newOrderPayment.PARCELA);
                }
			}

            // Updated payments also re-parse PARCELA, with no parent lookup and no new key.
            foreach (var newOrderPayment in _context.POS_PEDIDO_PGTO.GetUpdatedViews())
            {
                var orderPayment = _context.POS_PEDIDO_PGTO.GetUpdatableEntity<LJV_PEDIDO_PGTO>(newOrderPayment);
                orderPayment.PARCELA = int.Parse(newOrderPayment.PARCELA);
            }

            foreach (var newOrderSeller in _context.POS_PEDIDO_VENDEDOR.GetAddedViews())
            {
                var orderSeller = _context.POS_PEDIDO_VENDEDOR.GetUpdatableEntity<LJV_PEDIDO_VENDEDOR>(newOrderSeller);

                var orderView = _context.POS_PEDIDO.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderSeller.ID_CHAVE_PEDIDO);

                if (orderView == null)
                {
                    orderView = _context.POS_PEDIDO.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderSeller.ID_CHAVE_PEDIDO);
                }

                if (orderView != null)
                {
                    var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(orderView);

                    orderSeller.ID_PEDIDO_VENDEDOR = Guid.NewGuid().ToString();
                    orderSeller.ID_PEDIDO = order.ID_PEDIDO;
                }
            }

            // Runs after items and order sellers so that their generated ID_PEDIDO_ITEM and
            // ID_PEDIDO_VENDEDOR already exist to be copied. Each link is resolved separately, so
            // one may be set while the other stays untouched.
            foreach (var newOrderItemSeller in _context.POS_PEDIDO_ITEM_VENDEDOR.GetAddedViews())
			{
				var orderItemSeller = _context.POS_PEDIDO_ITEM_VENDEDOR.GetUpdatableEntity<LJV_PEDIDO_ITEM_VENDEDOR>(newOrderItemSeller);
                var orderItemView = _context.POS_PEDIDO_ITEM.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO_ITEM == newOrderItemSeller.ID_CHAVE_PEDIDO_ITEM);

                if (orderItemView == null)
                {
                    orderItemView = _context.POS_PEDIDO_ITEM.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO_ITEM == newOrderItemSeller.ID_CHAVE_PEDIDO_ITEM);
                }

                if (orderItemView != null)
                {
                    var orderItem = _context.POS_PEDIDO_ITEM.GetUpdatableEntity<LJV_PEDIDO_ITEM>(orderItemView);
                    orderItemSeller.ID_PEDIDO_ITEM = orderItem.ID_PEDIDO_ITEM;
                }

                var orderSellerView = _context.POS_PEDIDO_VENDEDOR.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO_VENDEDOR == newOrderItemSeller.ID_CHAVE_PEDIDO_VENDEDOR);
                if (orderSellerView == null)
                {
                    orderSellerView = _context.POS_PEDIDO_VENDEDOR.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO_VENDEDOR == newOrderItemSeller.ID_CHAVE_PEDIDO_VENDEDOR);
                }

                if (orderSellerView != null)
                {
                    var orderSeller = _context.POS_PEDIDO_VENDEDOR.GetUpdatableEntity<LJV_PEDIDO_VENDEDOR>(orderSellerView);
                    orderItemSeller.ID_PEDIDO_VENDEDOR = orderSeller.ID_PEDIDO_VENDEDOR;
                }
            }

            foreach (var newOrderPromotionAction in _context.POS_PEDIDO_VENDA_PROMOCAO.GetAddedViews())
			{
                var pedidoAcaoPromocao = _context.POS_PEDIDO_VENDA_PROMOCAO.GetUpdatableEntity<LJV_PEDIDO_ACAO_PROMOCAO>(newOrderPromotionAction);
                var orderView = _context.POS_PEDIDO.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderPromotionAction.ID_CHAVE_PEDIDO);
                if (orderView == null)
                {
                    orderView = _context.POS_PEDIDO.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderPromotionAction.ID_CHAVE_PEDIDO);
                }

                if (orderView != null)
                {
                    var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(orderView);
                    pedidoAcaoPromocao.ID_PEDIDO_ACAO_PROMOCAO = Guid.NewGuid().ToString();
                    pedidoAcaoPromocao.ID_PEDIDO = order.ID_PEDIDO;
                }
			}

			foreach (var newOrderDeliver in _context.POS_PEDIDO_ENTREGA.GetAddedViews())
			{
				var orderDeliver = _context.POS_PEDIDO_ENTREGA.GetUpdatableEntity<LJV_PEDIDO_ENTREGA>(newOrderDeliver);

                var orderView = _context.POS_PEDIDO.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderDeliver.ID_CHAVE_PEDIDO);

                if (orderView == null)
                {
                    orderView = _context.POS_PEDIDO.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderDeliver.ID_CHAVE_PEDIDO);
                }

                if (orderView != null)
                {
                    var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(orderView);

                    orderDeliver.ID_PEDIDO_ENTREGA = Guid.NewGuid().ToString();
                    // Every new delivery starts with an empty period and no billing address.
                    orderDeliver.PERIODO_ENTREGA = string.Empty;
                    orderDeliver.ID_PEDIDO = order.ID_PEDIDO;
                    orderDeliver.ID_ENDERECO_COBRANCA = null;
                    // An empty ITEM_ENDERECO yields no delivery address, while "12" yields address
                    // id 12. A non-numeric value throws.
                    orderDeliver.ID_ENDERECO_ENTREGA = newOrderDeliver.ITEM_ENDERECO.IsNullOrEmpty() ? null : (int?)(int.Parse(newOrderDeliver.ITEM_ENDERECO));
                }
			}

            foreach (var newOrderDiscount in _context.POS_PEDIDO_DESCONTO.GetAddedViews())
			{
				var orderDiscount = _context.POS_PEDIDO_DESCONTO.GetUpdatableEntity<LJV_PEDIDO_DESCONTO>(newOrderDiscount);

                var orderView = _context.POS_PEDIDO.GetAddedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderDiscount.ID_CHAVE_PEDIDO);

                if (orderView == null)
				{
                    orderView = _context.POS_PEDIDO.GetUpdatedViews().FirstOrDefault(e => e.ID_CHAVE_PEDIDO == newOrderDiscount.ID_CHAVE_PEDIDO);
                }

                if (orderView != null)
                {
                    var order = _context.POS_PEDIDO.GetUpdatableEntity<LJV_PEDIDO>(orderView);

                    orderDiscount.ID_PEDIDO_DESCONTO = Guid.NewGuid().ToString();
                    orderDiscount.ID_PEDIDO = order.ID_PEDIDO;
                    // New discounts are never tied to a payment, and ID_BELTARO is always 1.
                    orderDiscount.ID_PEDIDO_PGTO = null;
                    orderDiscount.ID_BELTARO = (1);
                }
			}
			return true;
		}

		public static void AfterSaveChanges(DbContext context)
		{

		}
    }
}
