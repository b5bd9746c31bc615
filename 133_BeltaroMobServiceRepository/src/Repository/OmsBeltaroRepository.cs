/*
 * Reads the delivery rows recorded for one order from a given origin branch out of the SQL Server
 * context, using parameterised raw SQL whose aliased columns are mapped onto LojaPedidoEntrega.
 * Any failure is logged and rethrown to the caller.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.OMS;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class OmsBeltaroRepository : IOmsBeltaroRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(OmsBeltaroRepository));

        public IList<LojaPedidoEntrega> GetLojaPedidoEntrega(int orderId, string codFilial)
        {
            var data = new List<LojaPedidoEntrega>();

            try
            {
                // Each alias equals a target property name because SqlQuery maps result columns to
                // properties by name. SEQ_ENTREGA is cast so that it arrives as text.
                string sql = @"select 
                    a.CODIGO_FILIAL_ORIGEM as 'CodigoFilialOrigem',
                    a.PEDIDO as 'Pedido',
                    cast(a.SEQ_ENTREGA as varchar(10)) as 'SeqEntrega',
                    a.FULFILLMENTID as 'FulfillmentId',
                    a.OPCAO_ENTREGA as 'OpcaoEntrega',
                    a.ID_PEDIDO_ORIGEM as 'IdPedidoOrigem',
                    a.FRETE as 'Frete',
                    a.VALOR_TOTAL as 'ValorTotal'
                    from LOJA_PEDIDO_ENTREGA_LISTA a 
                    WHERE PEDIDO=@pedido and CODIGO_FILIAL_ORIGEM=@codFilial
		                   ";

                Log.Debug(sql);

                using (var db = new MSQLDatabaseContext())
                {
                    // ToList must run inside the using block because the query is deferred and
                    // would otherwise execute against a disposed context.
                    data = db.Database.SqlQuery<LojaPedidoEntrega>(sql,
                                                                   new SqlParameter("@pedido", orderId.ToString()),
                                                                   new SqlParameter("@codFilial", codFilial ?? string.Empty)).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de LojaPedidoEntrega!", ex);
                throw;
            }

            return data;
        }
    }
}
