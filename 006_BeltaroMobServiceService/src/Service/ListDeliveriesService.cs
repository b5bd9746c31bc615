/*
 * Wraps delivery-list data access behind one service whose constructor picks a backing repository
 * once: the UX repository when the environment string is exactly "UX", otherwise the standard
 * repository. Get, save and update calls forward to the standard repository, logging any exception
 * before rethrowing it. Fulfillment lookup and reservation cancellation branch on the same
 * environment string, so the choice made at construction lines up with the branch those methods
 * take.
 */
using Beltaro.MobService.Model.Showrooming;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Service.Service
{
    public class ListDeliveriesService : IListDeliveriesService
    {
        public static ILog Log = LogManager.GetLogger(typeof(ListDeliveriesService));
        public IListDeliveriesRepository repostorio { get; set; }
        public IListDeliveriesUXRepository ListDeliveriesUXRepository { get; set; }
        public string Env { get; set; }
        /// <summary>
        /// The comparison is case-sensitive, so "ux" or the default empty string selects the
        /// standard repository, and only one of the two repository properties is ever assigned
        /// here.
        /// </summary>
        public ListDeliveriesService(string env = "")
        {
            Env = env;
            if (Env.Equals("UX"))
            {
                ListDeliveriesUXRepository = new ListDeliveriesUXRepository();
            }
            else
            {
                repostorio = new ListDeliveriesRepository();
            }
        }

        public List<ListDeliveries> GetListDeliveries(int idPedido, string CodigoFilial)
        {
            List<ListDeliveries> lista = new List<ListDeliveries>();

            try
            {
                lista = repostorio.GetListDeliveries(idPedido, CodigoFilial);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar Lista de entregas", ex);
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the repository failure rather than a new one.
                throw;
            }

            return lista;
        }

        public void SaveListDeliveries(List<ListDeliveries> item)
        {
            try
            {
                repostorio.SaveListDeliveries(item);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar Lista de entregas", ex);
                throw;
            }
        }

        public void UpdateListDeliveries(List<ListDeliveries> item, List<UpdateDeliveries> entregasAtualizadas)
        {
            try
            {
                repostorio.UpdateListDeliveries(item, entregasAtualizadas);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar a Lista de entregas", ex);
                throw;
            }
        }

        public List<CancelReservationRequest> GetFulFillments(int idPedido, string CodigoFilial, string orderId = "")
        {
            List<CancelReservationRequest> fulfillments = new List<CancelReservationRequest>();

            if (Env.Equals("UX"))
            {
                var lista = ListDeliveriesUXRepository.GetFulFillments(orderId);

                foreach (var orderDelivery in lista)
                {
                    // Only rows that lack a fulfillment id but carry shipment JSON are patched;
                    // the top-level "id" of that JSON becomes the fulfillment id, so {"id":"F1"}
                    // yields "F1", while rows that already have an id keep it.
                    if (string.IsNullOrEmpty(orderDelivery.FulfillmentId) && orderDelivery.ShipmentJson != null)
                    {
                        dynamic jsonObject = JsonConvert.DeserializeObject(orderDelivery.ShipmentJson);

                        if (jsonObject != null && jsonObject.id != null)
                        {
                            orderDelivery.FulfillmentId = (string)jsonObject.id;
                        }
                    }
                }

                // The shipment id is placed in the request's orderId field, not the orderId
                // argument passed to this method.
                fulfillments = lista.Select(x => new CancelReservationRequest
                {
                    orderId = x.ShipmentId,
                    fulfillmentId = x.FulfillmentId
                }).ToList();
            }
            else
            {
                // idPedido and CodigoFilial are used only on this path, and orderId only on the UX
                // path.
                fulfillments = repostorio.GetFulFillments(idPedido, CodigoFilial);
            }

            return fulfillments;
        }

        public void CancelReservation(string orderId, string shipmentId)
        {
            // Outside the UX environment this method does nothing.
            if (Env.Equals("UX"))
                ListDeliveriesUXRepository.CancelReservation(orderId, shipmentId);
        }
    }
}
