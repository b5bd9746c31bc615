/*
 * Reads database tables as queryable sets of entity objects, copying each row's columns one by one
 * into a new object. Each method returns an IQueryable built with Select, so nothing is read until
 * the caller enumerates it, and any filters the caller adds join the same query. DbContext is the
 * only data source the methods share.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.POSConector.BM;

    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore stops this method from being published as a domain service operation, so only
        /// code that calls it directly can reach it.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorNoAssociations()
        {
            var entity0 = DbContext.POS_PEDIDO_VENDEDOR;
            // Only these ten columns are copied; any PosPedidoVendedor property not assigned here
            // stays at its default.
            return entity0.Select(entity1 => new PosPedidoVendedor
            {
                CodigoCliente = entity1.CODIGO_CLIENTE,
                CodLoja = entity1.COD_LOJA,
                CodVendedor = entity1.COD_VENDEDOR,
                IdChavePedido = entity1.ID_CHAVE_PEDIDO,
                IdChavePedidoVendedor = entity1.ID_CHAVE_PEDIDO_VENDEDOR,
                IdPedido = entity1.ID_PEDIDO,
                IdPedidoVendedor = entity1.ID_PEDIDO_VENDEDOR,
                IdVendedor = entity1.ID_VENDEDOR,
                LxStatusPedido = entity1.LX_STATUS_PEDIDO,
                Pedido = entity1.PEDIDO
            });
        }

        [Ignore]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedor()
        {
            var entity0 = DbContext.LJV_META_VENDEDOR;
            // Copies three columns per row; the NoAssociations variant below builds the same
            // projection.
            return entity0.Select(entity1 => new LjvMetaVendedor
            {
                IdMetaValor = entity1.ID_META_VALOR,
                IdVendedor = entity1.ID_VENDEDOR,
                PorcValorTotal = entity1.PORC_VALOR_TOTAL
            });
        }

        [Ignore]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorNoAssociations()
        {
            var entity0 = DbContext.LJV_META_VENDEDOR;
            return entity0.Select(entity1 => new LjvMetaVendedor
            {
                IdMetaValor = entity1.ID_META_VALOR,
                IdVendedor = entity1.ID_VENDEDOR,
                PorcValorTotal = entity1.PORC_VALOR_TOTAL
            });
        }
    }
}
