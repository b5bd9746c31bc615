/*
 * Exposes two deferred queries for a partial domain service, both marked Ignore so RIA Services
 * does not publish them as domain operations. One projects POS_PEDIDO_VENDEDOR rows into
 * PosPedidoVendedor objects, and the other hands the DbContext to
 * PosPedidoPgto.OnSearchingReplacement.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POSConector.BM;
using POS = Beltaro.POSConector.BM;
using Beltaro.Tools;



namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedor()
        {
            // Nothing runs until a caller enumerates the result, so filters the caller adds are
            // composed into the same query.
            return this.DbContext.POS_PEDIDO_VENDEDOR.Select(entity0 => new PosPedidoVendedor
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodLoja = entity0.COD_LOJA,
                CodVendedor = entity0.COD_VENDEDOR,
                IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                IdChavePedidoVendedor = entity0.ID_CHAVE_PEDIDO_VENDEDOR,
                IdPedido = entity0.ID_PEDIDO,
                IdPedidoVendedor = entity0.ID_PEDIDO_VENDEDOR,
                IdVendedor = (int?) entity0.ID_VENDEDOR,
                LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                NomeVendedor = entity0.NOME_VENDEDOR,
                Pedido = entity0.PEDIDO
            });
        }

        [Ignore]
        public IQueryable<PosPedidoPgto> GetPosPedidoPgto()
        {
            // The trailing Select is an identity projection that keeps the result typed as
            // IQueryable of PosPedidoPgto.
            return PosPedidoPgto.OnSearchingReplacement(
                this.DbContext,
                null,
                null,
                null).Select(entity0 => entity0);
        }
    }
}
