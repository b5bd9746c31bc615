/*
 * Works on delivery rows of LJV_PEDIDO_ENTREGA through raw SQL on DatabaseContextUX: one method
 * marks a reservation as cancelled and the other lists an order's deliveries. CancelReservation
 * logs and rethrows failures. GetFulFillments logs them and returns the list it started with,
 * which is empty after an error.
 */
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository.EFConfiguration;
using System.Collections.Generic;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class ListDeliveriesUXRepository : IListDeliveriesUXRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(ListDeliveriesUXRepository));

        /// <summary>
        /// Cancelar reserva
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="shipmentId"></param>
        public void CancelReservation(string orderId, string shipmentId)
        {
            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // Only the row matching both the order ID and COD_PEDIDO_EXTERNO is changed;
                    // with no match nothing is updated and no error is raised.
                    string sql = @"
                        update 
                            LJV_PEDIDO_ENTREGA 
                        set 
                            DADOS_RESERVA='CANCELADA'
                        where 
                            ID_PEDIDO={0} and COD_PEDIDO_EXTERNO={1} ; ";
                    db.Database.ExecuteSqlCommand(sql, orderId, shipmentId);
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao atualizar dados da reserva para Cancelada!", ex);
                throw;
            }
        }

        public List<OrderDelivery> GetFulFillments(string orderId)
        {
            var res = new List<OrderDelivery>();

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // Rows are kept only when the parent order has LX_PEDIDO_ORIGEM = 5 and the
                    // OPCAO_ENTREGA text does not contain dependsOn. The aliases match
                    // OrderDelivery property names, so SqlQuery can fill FulfillmentId,
                    // ShipmentJson and ShipmentId.
                    string sql = @"
                        select 
                            a.ID_FULFILLMENT AS 'FulfillmentId', 
                            a.OPCAO_ENTREGA AS 'ShipmentJson', 
                            a.COD_PEDIDO_EXTERNO AS 'ShipmentId'  
                        from 
                            LJV_PEDIDO_ENTREGA a
                        Inner Join LJV_PEDIDO b
                            On A.ID_PEDIDO = B.ID_PEDIDO
                        where 
                            b.LX_PEDIDO_ORIGEM = 5 and a.ID_PEDIDO={0} and OPCAO_ENTREGA not like '%dependsOn%'; ";

                    res = db.Database.SqlQuery<OrderDelivery>(sql, orderId).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar Lista de Entregas Showrooming", ex);
            }

            return res;
        }
    }
}
