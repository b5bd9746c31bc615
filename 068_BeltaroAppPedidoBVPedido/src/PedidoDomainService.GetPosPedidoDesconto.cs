/*
 * Exposes the POS_PEDIDO_DESCONTO rows of the DbContext as a queryable of PosPedidoDesconto
 * objects, copying each column into the property of matching meaning.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    public partial class PedidoDomainService
    {
        /// <summary>
        /// The RIA Services Ignore attribute leaves this method out of the domain service's exposed
        /// operations, so only server code can call it.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<PosPedidoDesconto> GetPosPedidoDesconto()
        {
            // The projection is built on IQueryable, so filters or sorting that callers add are
            // translated into the same database query.
            var query = this.DbContext.POS_PEDIDO_DESCONTO.Select(entity0 => new PosPedidoDesconto
                {
                    CupomDesconto = entity0.CUPOM_DESCONTO,
                    Historico = entity0.HISTORICO,
                    IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                    IdChavePedidoDesconto = entity0.ID_CHAVE_PEDIDO_DESCONTO,
                    IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                    IdPedido = entity0.ID_PEDIDO,
                    IdPedidoDesconto = entity0.ID_PEDIDO_DESCONTO,
                    IdPedidoItem = entity0.ID_PEDIDO_ITEM,
                    IdPedidoPgto = entity0.ID_PEDIDO_PGTO,
                    IdPromo = entity0.ID_PROMO,
                    IdPromocao = entity0.ID_PROMOCAO,
                    IdVendedorAprovacao = entity0.ID_VENDEDOR_APROVACAO,
                    LxOrigemDesconto = entity0.LX_ORIGEM_DESCONTO,
                    Mensagem = entity0.MENSAGEM,
                    ValorAcrescimo = entity0.VALOR_ACRESCIMO,
                    ValorDesconto = entity0.VALOR_DESCONTO
                });
            // Nothing reaches the database here; the query runs when the caller enumerates it.
            return query;
        }
    }
}
