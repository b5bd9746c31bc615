/*
 * Exposes two queries on a partial domain service over the POS9502 entity context.
 * GetUnicoVitrinePedido may run an extra authorization check, guarded by the instance-wide
 * IsSecure flag. It then projects each order row into an UnicoVitrinePedido with a nested list of
 * its item rows. GetJsonUnicoVitrinePedidoItem adds no logic of its own and forwards to
 * GetUnicoVitrinePedidoItem under item-level authorization attributes.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the POS9502 context.
    [EnableClientAccess()]
    [LjEtlUnicoVitrinePedidoDomainServiceCustomAuthorization]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlUnicoVitrinePedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The query is flagged as having side effects, unlike the item query further down.
        /// </summary>
        [UnicoVitrinePedidoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [UnicoVitrinePedidoQueryCustomAuthorizationAuto]
        public IQueryable<UnicoVitrinePedido> GetUnicoVitrinePedido()
        {
            // Assigned and read only inside the guarded branch below.
            AuthorizationResult authorizationResult;
            // Once IsSecure is true on this instance, every later call skips the extra check
            // entirely.
            if ((!IsSecure))
            {
                // Runs the extra authorization when this method is reached from some other
                // operation or without a context. The commas around the list and around the operation name make only
                // whole names match, so an operation whose name merely contains one of these two
                // names still gets checked. Calls made directly as one of these two operations
                // rely on the method attributes instead.
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)) 
                            || (ServiceContext.Operation == null)) 
                            || (",GetUnicoVitrinePedido,GetJsonUnicoVitrinePedido,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")) == false)))
                {
                    // A fresh instance of the same auto attribute that decorates this method runs
                    // its Authorize against this service.
                    authorizationResult = new UnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        // Throwing here stops the method before any query is built, and the caller
                        // sees the message carried by the result.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting the flag only after a successful check means a denied call leaves it
                    // false, so the next call checks again.
                    this.IsSecure = true;
                }
            }
            // The result stays an IQueryable, so callers can compose filters or paging onto it.
            // The item list is a correlated subquery that needs ID_PEDIDO, CODIGO_FILIAL, TICKET
            // and DATA_VENDA to match together. An item that shares ID_PEDIDO but has a different
            // TICKET is therefore left out. An order with no matching items gets an empty list.
            return this.ObjectContext.UNICO_VITRINE_PEDIDO.Select(entity0 => new UnicoVitrinePedido
            {
                Cancelado = entity0.CANCELADO, 
                CodigoCliente = entity0.CODIGO_CLIENTE, 
                CodigoFilial = entity0.CODIGO_FILIAL, 
                Confirmado = entity0.CONFIRMADO, 
                DataVenda = entity0.DATA_VENDA, 
                DescontoLoja = entity0.DESCONTO_LOJA, 
                Frete = entity0.FRETE, 
                IdPedido = entity0.ID_PEDIDO, 
                Nsu = entity0.NSU, 
                Pedido = entity0.PEDIDO, 
                Ticket = entity0.TICKET, 
                ValorOriginalPedido = entity0.VALOR_ORIGINAL_PEDIDO, 
                UnicoVitrinePedidoItemList = this.ObjectContext.UNICO_VITRINE_PEDIDO_ITEM.Where((entity1 => ((( entity1.ID_PEDIDO == entity0.ID_PEDIDO) 
                            && ( entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) 
                            && ( entity1.TICKET == entity0.TICKET)) 
                            && ( entity1.DATA_VENDA == entity0.DATA_VENDA))).Select(entity1 => new UnicoVitrinePedidoItem
                        {
                            CodigoBarra = entity1.CODIGO_BARRA, 
                            CodigoFilial = entity1.CODIGO_FILIAL, 
                            DataVenda = entity1.DATA_VENDA, 
                            Desconto = entity1.DESCONTO, 
                            IdPedido = entity1.ID_PEDIDO, 
                            IdPedidoItem = entity1.ID_PEDIDO_ITEM, 
                            PrecoUnitario = entity1.PRECO_UNITARIO, 
                            Qtde = entity1.QTDE, 
                            Ticket = entity1.TICKET, 
                            Vendedor = entity1.VENDEDOR
                        })
            });
        }
        /// <summary>
        /// The item query is marked free of side effects, and its access depends on the two item
        /// authorization attributes.
        /// </summary>
        [UnicoVitrinePedidoItemQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [UnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        public IQueryable<UnicoVitrinePedidoItem> GetJsonUnicoVitrinePedidoItem()
        {
            // This method runs no IsSecure check itself and returns whatever
            // GetUnicoVitrinePedidoItem builds.
            return this.GetUnicoVitrinePedidoItem();
        }
    }
}
#pragma warning restore 1591
