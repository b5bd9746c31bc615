/*
 * Builds an authorized, deferred query over delivery-list rows, each projected into a flat
 * LjvPedidoEntregaLista. The method first runs the custom authorization check unless the service
 * is already marked secure or the current operation is this method itself. It then joins each row
 * to its order and filters by ID_GPECON. No entities are read from the database until the caller
 * enumerates the result.
 */
using SolsaDex.BM;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

namespace SolsaDex.BV.LjvEtlPedido
{
    public partial class LjvEtlPedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [LjvPedidoEntregaListaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaNoAssociations()
        {
            // The check is skipped once IsSecure is set, or when this method is the running
            // operation, since the attribute on it then applies.
            if((!IsSecure) && (this.AuthorizationContext == null  || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvPedidoEntregaListaNoAssociations")))
            {
                AuthorizationResult authResult = new LjvPedidoEntregaListaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            
                if(authResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed throws, so the caller receives no query.
                    throw new DomainException(authResult.ErrorMessage);
                }
                
                // Later calls on this service instance skip the check.
                IsSecure = true;
            }
            
            IQueryable<LjvPedidoEntregaLista> retorno;
            retorno = (from entity0 in this.DbContext.LJV_PEDIDO_ENTREGA_LISTA
                            let entity0Al1 = entity0.LJV_PEDIDO
                            where (!this.HasGpeconControl || entity0Al1.ID_GPECON == this.DbContext.IdGpecon)
                            select new LjvPedidoEntregaLista
                            {
                                CodPedidoExterno = entity0.COD_PEDIDO_EXTERNO,
                                IdPedido = entity0Al1.ID_PEDIDO,
                                IdPedidoEntregaLista = entity0.ID_PEDIDO_ENTREGA_LISTA,
                                IdSeqEntrega = entity0.ID_SEQ_ENTREGA,
                                OpcaoEntrega = entity0.OPCAO_ENTREGA,
                                StatusPedido = entity0.STATUS_PEDIDO,
                                ValorFrete = entity0.VALOR_FRETE,
                                ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO
                            });
            return retorno;
        }
    }
}
