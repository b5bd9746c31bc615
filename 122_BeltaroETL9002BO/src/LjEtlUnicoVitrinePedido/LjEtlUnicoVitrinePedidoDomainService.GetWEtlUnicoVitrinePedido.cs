/*
 * Exposes a WCF RIA domain service over an Entity Framework context with two read queries. The
 * order query reads W_ETL_UNICO_VITRINE_PEDIDO, attaches each order's item rows and adds a
 * replication filter string. The item query named GetJsonWEtlUnicoVitrinePedidoItem returns the
 * GetWEtlUnicoVitrinePedidoItem query unchanged. The order query first runs a custom authorization
 * step, which can throw and which records success in IsSecure. It then builds a deferred
 * LINQ-to-Entities projection that the WEtlUnicoVitrinePedido.OnSearching hook may rewrite before
 * it is returned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;




namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlUnicoVitrinePedidoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlUnicoVitrinePedidoDomainService", CodeProcessor = 
        typeof(MethodPatchingCodeProcessor))]    
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, 
        Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true tells RIA Services clients to send this query as a POST rather
        /// than a GET. Both authorization attributes are applied here, and the body repeats the
        /// auto check by hand when needed.
        /// </summary>
        [QueryAttribute(HasSideEffects = true), WEtlUnicoVitrinePedidoQueryCustomAuthorization(), WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]  
        public IQueryable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedido()
        {              
            // Custom authorization
            if (!IsSecure)
            {
                // The list and the operation name are both wrapped in commas, so only an exact
                // name matches. For example, ",GetWEtlUnicoVitrinePedido," matches, but a name
                // like "GetWEtlUnicoVitrinePedidoItem" does not. On a match the branch does
                // nothing and leaves IsSecure unchanged.
                if ((this.AuthorizationContext != null) && 
                    (this.ServiceContext != null &&
                    this.ServiceContext.Operation != null &&
                    (",GetWEtlUnicoVitrinePedido,GetJsonWEtlUnicoVitrinePedido,").
                        Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                            
                }
                else
                {
                    // This branch runs when AuthorizationContext or ServiceContext is null or the
                    // operation is not listed. It then calls the auto authorization attribute
                    // directly against this service instance.
                    AuthorizationResult _autorization = new WEtlUnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    //Validade Result...
                    if (_autorization != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before a projection is
                        // built, carrying the attribute's error message to the caller.
                        throw new DomainException(_autorization.ErrorMessage);
                    }
                    // Once set, later calls on this service instance skip the whole authorization
                    // block.
                    this.IsSecure = true;
                }
            }
            // Nothing runs against the database here; the projection stays deferred until the
            // IQueryable is enumerated. Items are a correlated subquery matched on ID_PEDIDO,
            // CODIGO_FILIAL, TICKET and DATA_VENDA together. FiltroRep uses
            // SqlFunctions.StringConvert so the number conversion is translated to SQL.
            // StringConvert right-pads to a fixed width, so ID 42 becomes spaces plus "42", and
            // Trim yields "ID_PEDIDO=42{#}CODIGO_FILIAL=" followed by the branch code.
            IQueryable<WEtlUnicoVitrinePedido> _result = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO.Select(entity0 => new  WEtlUnicoVitrinePedido ()
            {
                    
                    /// <summary>
                    /// Gets or sets the 'Cancelado' value.
                    /// </summary>
                    Cancelado = entity0.CANCELADO,
                    
                    /// <summary>
                    /// Gets or sets the 'CodigoCliente' value.
                    /// </summary>
                    CodigoCliente = entity0.CODIGO_CLIENTE,
                    
                    /// <summary>
                    /// Gets or sets the 'CodigoFilial' value.
                    /// </summary>
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    
                    /// <summary>
                    /// Gets or sets the 'Confirmado' value.
                    /// </summary>
                    Confirmado = entity0.CONFIRMADO,
                    
                    /// <summary>
                    /// Gets or sets the 'DataVenda' value.
                    /// </summary>
                    DataVenda = entity0.DATA_VENDA,
                    
                    /// <summary>
                    /// Gets or sets the 'DescontoLoja' value.
                    /// </summary>
                    DescontoLoja = entity0.DESCONTO_LOJA,
                    
                    /// <summary>
                    /// Gets or sets the 'Frete' value.
                    /// </summary>
                    Frete = ((decimal?)entity0.FRETE),
                    
                    /// <summary>
                    /// Gets or sets the 'IdPedido' value.
                    /// </summary>
                    IdPedido = entity0.ID_PEDIDO,
                    
                    /// <summary>
                    /// Gets or sets the 'Nsu' value.
                    /// </summary>
                    Nsu = entity0.NSU,
                    
                    /// <summary>
                    /// Gets or sets the 'Pedido' value.
                    /// </summary>
                    Pedido = entity0.PEDIDO,
                    
                    /// <summary>
                    /// Gets or sets the 'Ticket' value.
                    /// </summary>
                    Ticket = entity0.TICKET,
                    
                    /// <summary>
                    /// Gets or sets the 'ValorOriginalPedido' value.
                    /// </summary>
                    ValorOriginalPedido = entity0.VALOR_ORIGINAL_PEDIDO,

                    /// <summary>
                    /// Gets or sets the 'WEtlUnicoVitrinePedidoItemList' value.
                    /// </summary>
                    WEtlUnicoVitrinePedidoItemList = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM.Where(entity1 => ((((entity1.ID_PEDIDO == entity0.ID_PEDIDO) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.TICKET == entity0.TICKET)) && (entity1.DATA_VENDA == entity0.DATA_VENDA))).Select(entity1 => new WEtlUnicoVitrinePedidoItem()
                    {
                        CodigoBarra = entity1.CODIGO_BARRA,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        DataVenda = entity1.DATA_VENDA,
                        Desconto = ((decimal?)entity1.DESCONTO),
                        IdPedido = entity1.ID_PEDIDO,
                        IdPedidoItem = entity1.ID_PEDIDO_ITEM,
                        PrecoUnitario = entity1.PRECO_UNITARIO,
                        Qtde = entity1.QTDE,
                        Ticket = entity1.TICKET,
                        Vendedor = entity1.VENDEDOR    
                    }),
                    FiltroRep = (("ID_PEDIDO=" + SqlFunctions.StringConvert(((Decimal?)((Decimal)entity0.ID_PEDIDO))).Trim()) + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL),
                    TabelaRep = "UNICO_VITRINE_PEDIDO",

            });
            // The query is passed by ref, so the hook may replace it entirely. It is called with
            // false and an empty search list.
            WEtlUnicoVitrinePedido.OnSearching(ref _result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            // The caller receives whatever query the hook left in _result.
            return _result;
            
        }

        
        /// <summary>
        /// Unlike the order query, this one has no side effects, and it has no manual authorization
        /// block in its body.
        /// </summary>
        [QueryAttribute(HasSideEffects = false), 
        WEtlUnicoVitrinePedidoItemQueryCustomAuthorization(), WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]  
        public  IQueryable<WEtlUnicoVitrinePedidoItem> GetJsonWEtlUnicoVitrinePedidoItem()
        {
            // The result is returned as is, with no filtering or projection added here.
            var _result = this.GetWEtlUnicoVitrinePedidoItem();
            return _result;
        }
    }
}
