using Beltaro.MobService.Model.Showrooming;
using System.Collections.Generic;
namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Delivery lists for showrooming orders and the cancelling of stock reservations.
    /// </summary>
    public interface IListDeliveriesService
    {
        /// <summary>
        /// Método que retorna a lista de entrega do showrromming
        /// </summary>
        List<ListDeliveries> GetListDeliveries(int idPedido, string CodigoFilial);

        /// <summary>
        /// Método que salva a lista de entregas
        /// </summary>
        void SaveListDeliveries(List<ListDeliveries> item);

        /// <summary>
        /// Método de retorna os fullfils para o cancelar reserva
        /// </summary>
        List<CancelReservationRequest> GetFulFillments(int idPedido, string CodigoFilial, string orderId = "");

        /// <summary>
        /// Método que atualiza o status da entrega do showroomming
        /// </summary>
        void UpdateListDeliveries(List<ListDeliveries> item, List<UpdateDeliveries> entregasAtualizadas);

        /// <summary>
        /// Método que cancela a reserva de estoque
        /// </summary>
        void CancelReservation(string orderId, string shipmentId);

    }
}
