/*
 * Builds two deferred queries for this partial domain service. The vendor query copies columns of
 * POS_PEDIDO_VENDEDOR into new PosPedidoVendedor objects. The payment query hands back what
 * PosPedidoPgto.OnSearchingReplacement returns.
 */
using System.Linq;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.AppPedido.BV.Pedido
{
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(Tools.MethodPatchingCodeProcessor))]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorNoAssociations()
        {
            // Nothing runs against DbContext here; the query executes only when the caller
            // enumerates it, so callers can still add filters or ordering first.
            var query = from entity in DbContext.POS_PEDIDO_VENDEDOR
                        select new PosPedidoVendedor
                        {
                            // Only these members are set from the row; any other member of
                            // PosPedidoVendedor keeps its default value.
                            CodigoCliente = entity.CODIGO_CLIENTE,
                            CodLoja = entity.COD_LOJA,
                            CodVendedor = entity.COD_VENDEDOR,
                            IdChavePedido = entity.ID_CHAVE_PEDIDO,
                            IdChavePedidoVendedor = entity.ID_CHAVE_PEDIDO_VENDEDOR,
                            IdPedido = entity.ID_PEDIDO,
                            IdPedidoVendedor = entity.ID_PEDIDO_VENDEDOR,
                            IdVendedor = entity.ID_VENDEDOR,
                            LxStatusPedido = entity.LX_STATUS_PEDIDO,
                            NomeVendedor = entity.NOME_VENDEDOR,
                            Pedido = entity.PEDIDO,
                        };
            return query;
        }

        [Ignore]
        public IQueryable<PosPedidoPgto> GetPosPedidoPgtoNoAssociations()
        {
            // The three nulls go straight to OnSearchingReplacement, and the identity select
            // passes its result on unchanged.
            var query = from entity in PosPedidoPgto.OnSearchingReplacement(DbContext, null, null, null) select entity;
            return query;
        }
    }
}
