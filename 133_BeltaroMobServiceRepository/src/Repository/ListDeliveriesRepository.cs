/*
 * Reads, inserts and updates delivery rows for an order and store code through Entity Framework,
 * with each public method opening its own MSQLDatabaseContext and disposing it before returning.
 * Saving and updating look for an existing row by store code, order, delivery sequence and
 * fulfillment id: when none is found a new row is added, otherwise values are copied onto the
 * tracked row and saved. Before saving, SaveListDeliveries also zeroes the shipping price inside
 * the JSON delivery option of any row whose Frete is zero. GetFulFillments turns the same rows
 * into cancellation requests. Errors are logged and rethrown, except in GetFulFillments, which
 * logs them and returns what it has collected.
 */
using Beltaro.MobService.Model.Showrooming;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.MobService.Repository.EFConfiguration;
using Newtonsoft.Json;
using System.Data.Entity.Validation;

namespace Beltaro.MobService.Repository.Repository
{
    public class ListDeliveriesRepository : IListDeliveriesRepository
    {
        /// <summary>
        /// One static logger is shared by every instance, and every catch block below writes to it.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ListDeliveriesRepository));
        /// <summary>
        /// Returns every row matching both the store code and the order number, or an empty list
        /// when none match.
        /// </summary>
        public List<ListDeliveries> GetListDeliveries(int idPedido, string CodigoFilial)
        {
            List<ListDeliveries> response = new List<ListDeliveries>();
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    // ToList runs the query inside the using block, so the rows are loaded before
                    // the context is disposed.
                    response = db.ListDeliveries.Where(x => x.CodigoFilial == CodigoFilial && x.Pedido == idPedido).ToList();
                }
            }
            catch (DbEntityValidationException e)
            {
                // Both handlers log the same message and rethrow with a bare throw, so the caller
                // gets the original exception and stack trace.
                Log.Error("Erro ao salvar LOJA_PEDIDO_ENTREGA_LISTA", e);
                throw;
            }
            catch (Exception e)
            {
                Log.Error("Erro ao salvar LOJA_PEDIDO_ENTREGA_LISTA", e);
                throw;
            }
            return response;
        }

        /// <summary>
        /// Items are processed in list order with one SaveChanges per item, so rows saved before a
        /// failing item stay committed.
        /// </summary>
        public void SaveListDeliveries(List<ListDeliveries> item)
        {
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    for (int i = 0; i < item.Count; i++)
                    {
                        // Frete is nullable, so only an explicit zero reaches this step. For
                        // example, with Frete 0 and a stored shippingPrice of 15.9, both
                        // shippingPrice and freightCosts.totalPrice become 0 and the JSON is
                        // serialized again. If shippingPrice is already 0 or less, OpcaoEntrega is
                        // left unchanged.
                        if (item[i].Frete != null && item[i].Frete == 0)
                        {
                            FulfillmentFreightQuotes fulfillmentFreightQuotes = new FulfillmentFreightQuotes();
                            try
                            {
                                dynamic jsondata = JsonConvert.DeserializeObject(item[i].OpcaoEntrega);
                                // If the JSON cannot be read, the error is logged and rethrown,
                                // which stops the loop and leaves the remaining items unsaved.
                                fulfillmentFreightQuotes = JsonConvert.DeserializeObject<FulfillmentFreightQuotes>(item[i].OpcaoEntrega);

                                if (fulfillmentFreightQuotes.shipment.shippingPrice > 0)
                                {
                                    fulfillmentFreightQuotes.shipment.shippingPrice = 0;
                                    fulfillmentFreightQuotes.freightCosts.totalPrice = 0;
                                    item[i].OpcaoEntrega = JsonConvert.SerializeObject(fulfillmentFreightQuotes);
                                }
                            }
                            catch (Exception e)
                            {
                                Log.Error("Erro ao salvar LOJA_PEDIDO_ENTREGA_LISTA", e);
                                throw;
                            }
                        }

                        // A new entity is built from the caller's item, so the caller's own
                        // objects are never attached to this context.
                        ListDeliveries delivery = new ListDeliveries
                        {
                            CodigoFilial = item[i].CodigoFilial,
                            FulFillmentID = item[i].FulFillmentID,
                            Pedido = item[i].Pedido,
                            SeqEntrega = item[i].SeqEntrega,
                            OpcaoEntrega = item[i].OpcaoEntrega,
                            IdPedidoOrigem = item[i].IdPedidoOrigem,
                            Frete = item[i].Frete,
                            ValorTotal = item[i].ValorTotal,
                        };

                        // This lookup queries the database once per item. If more than one row
                        // shares these four values, only the first one returned is updated.
                        var fulFillment = db.ListDeliveries.Where(x => x.CodigoFilial == delivery.CodigoFilial
                                                            && x.Pedido == delivery.Pedido
                                                            && x.SeqEntrega == delivery.SeqEntrega
                                                            && x.FulFillmentID == delivery.FulFillmentID).FirstOrDefault();

                        if (fulFillment == null)
                        {
                            db.ListDeliveries.Add(delivery);
                            db.SaveChanges();
                        }
                        else
                        {
                            // The four lookup fields get back the values they were matched on. In
                            // effect only OpcaoEntrega, IdPedidoOrigem, Frete and ValorTotal
                            // change.
                            fulFillment.Pedido = delivery.Pedido;
                            fulFillment.SeqEntrega = delivery.SeqEntrega;
                            fulFillment.OpcaoEntrega = delivery.OpcaoEntrega;
                            fulFillment.FulFillmentID = delivery.FulFillmentID;
                            fulFillment.IdPedidoOrigem = delivery.IdPedidoOrigem;
                            fulFillment.CodigoFilial = delivery.CodigoFilial;
                            fulFillment.Frete = delivery.Frete;
                            fulFillment.ValorTotal = delivery.ValorTotal;
                            db.SaveChanges();
                        }
                    }
                }
            }
            catch (DbEntityValidationException e)
            {
                Log.Error("Erro ao salvar LOJA_PEDIDO_ENTREGA_LISTA", e);
                throw;
            }
            catch (Exception e)
            {
                Log.Error("Erro ao salvar LOJA_PEDIDO_ENTREGA_LISTA", e);
                throw;
            }
        }

        /// <summary>
        /// Only three columns are loaded through the projection. Rows whose delivery option
        /// contains the text "dependsOn" anywhere are skipped; the check is a case-sensitive
        /// substring test, not a JSON lookup.
        /// </summary>
        public List<CancelReservationRequest> GetFulFillments(int idPedido, string CodigoFilial)
        {
            List<CancelReservationRequest> listFulfillments = new List<CancelReservationRequest>();
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    var response = db.ListDeliveries.Where(x => x.Pedido == idPedido && x.CodigoFilial == CodigoFilial)
                                                    .Select(x => new { fulfillmentId = x.FulFillmentID, orderId = x.IdPedidoOrigem, opcaoEntrega = x.OpcaoEntrega })
                                                    .ToList();

                    foreach (var item in response)
                    {
                        // A row with a null OpcaoEntrega throws here. The outer handler catches
                        // it, and the method returns only the requests built before that row.
                        if (item.opcaoEntrega.Contains("dependsOn"))
                        {
                            continue;
                        }

                        CancelReservationRequest objFulfillment = new CancelReservationRequest
                        {

                            fulfillmentId = item.fulfillmentId,
                            orderId = item.orderId,
                        };

                        listFulfillments.Add(objFulfillment);

                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, so a caller cannot tell a failed read from an
                // order with no fulfillments.
                Log.Error("Erro ao retornar LOJA_PEDIDO_ENTREGA_LISTA", exception);
            }
            return listFulfillments;
        }

        /// <summary>
        /// Each item's new total comes from the first entry in entregasAtualizadas with the same
        /// fulfillment id and origin order id. Existing rows get only their ValorTotal changed;
        /// missing rows are inserted with all their fields.
        /// </summary>
        public void UpdateListDeliveries(List<ListDeliveries> item, List<UpdateDeliveries> entregasAtualizadas)
        {
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    for (int i = 0; i < item.Count; i++)
                    {
                        var valorAtualizado = entregasAtualizadas.Where(x => x.fulfillmentId == item[i].FulFillmentID
                                                && x.orderID == item[i].IdPedidoOrigem).FirstOrDefault().valorAtualizado;
                        // The total is stored as an absolute value, so a valorAtualizado of -42.5
                        // is saved as 42.5.
                        ListDeliveries delivery = new ListDeliveries
                        {
                            CodigoFilial = item[i].CodigoFilial,
                            FulFillmentID = item[i].FulFillmentID,
                            Pedido = item[i].Pedido,
                            SeqEntrega = item[i].SeqEntrega,
                            OpcaoEntrega = item[i].OpcaoEntrega,
                            IdPedidoOrigem = item[i].IdPedidoOrigem,
                            Frete = item[i].Frete,
                            ValorTotal = Math.Abs(valorAtualizado)
                        };

                        var fulFillment = db.ListDeliveries.Where(x => x.CodigoFilial == delivery.CodigoFilial
                                                            && x.Pedido == delivery.Pedido
                                                            && x.SeqEntrega == delivery.SeqEntrega
                                                            && x.FulFillmentID == delivery.FulFillmentID).FirstOrDefault();

                        if (fulFillment == null)
                        {
                            db.ListDeliveries.Add(delivery);
                            db.SaveChanges();
                        }
                        else
                        {
                            // Unlike SaveListDeliveries, only the total is overwritten here, and
                            // the stored delivery option and freight are kept.
                            fulFillment.ValorTotal = delivery.ValorTotal;
                            db.SaveChanges();
                        }

                    }
                }
            }
            catch (DbEntityValidationException e)
            {
                Log.Error("Erro ao atualizar LOJA_PEDIDO_ENTREGA_LISTA", e);
                throw;
            }
            catch (Exception e)
            {
                Log.Error("Erro ao atualizar LOJA_PEDIDO_ENTREGA_LISTA", e);
                throw;
            }
        }
    }
}
