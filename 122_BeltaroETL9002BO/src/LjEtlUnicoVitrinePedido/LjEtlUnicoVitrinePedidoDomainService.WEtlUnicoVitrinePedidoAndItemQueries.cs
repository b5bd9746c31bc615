/*
 * Exposes the order and order-item entity sets of the Entity Framework context as projected result
 * sequences for a WCF RIA domain service. Each full query runs a custom authorization check once,
 * unless the current operation is one of its own listed entry points, and then sets IsSecure so
 * later calls on the same instance skip it. The Json variants declare no side effects and delegate
 * to their full counterparts, so they share both the checks and the projection. Results are
 * deferred IQueryables that are translated to SQL only when enumerated.
 */
using System;
using System.Linq;

using System.Data.Objects;
using System.Data.Objects.SqlClient;

using System.Data.Objects.DataClasses;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;


using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    public partial class LjEtlUnicoVitrinePedidoDomainService: LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorization()]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItem()
        {
            // The check runs only when IsSecure is false and the call did not arrive through a
            // listed operation. Wrapping both the list and the name in commas forces a whole-name
            // match, so "GetWEtl" (only part of a listed name) does not match.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlUnicoVitrinePedidoItem,GetJsonWEtlUnicoVitrinePedidoItem,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var authorizationResult = new WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query, and the result's message is
                // raised as a DomainException.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Set only after a successful check, so a failed check leaves the instance
                // unsecured.
                this.IsSecure = true;
            }

            var entities = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM;

            // The member initializer is translated to SQL, so only these columns are read and no
            // entity objects are tracked.
            var serviceQuery = from entity0 in entities
                               select new WEtlUnicoVitrinePedidoItem()
                               {
                                    CodigoBarra = entity0.CODIGO_BARRA,
                                    CodigoFilial = entity0.CODIGO_FILIAL,
                                    DataVenda = entity0.DATA_VENDA,
                                    Desconto = entity0.DESCONTO,
                                    IdPedido = entity0.ID_PEDIDO,
                                    IdPedidoItem = entity0.ID_PEDIDO_ITEM,
                                    PrecoUnitario = entity0.PRECO_UNITARIO,
                                    Qtde = entity0.QTDE,
                                    Ticket = entity0.TICKET,
                                    Vendedor = entity0.VENDEDOR,
                               };

            return serviceQuery;
        }

        [WEtlUnicoVitrinePedidoQueryCustomAuthorization()]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false) ]
        public IQueryable<WEtlUnicoVitrinePedido> GetJsonWEtlUnicoVitrinePedidoNoAssociations()
        {
            return this.GetWEtlUnicoVitrinePedidoNoAssociations();
        }

        
        [WEtlUnicoVitrinePedidoQueryCustomAuthorization()]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlUnicoVitrinePedidoNoAssociations,GetJsonWEtlUnicoVitrinePedidoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var authorizationResult = new WEtlUnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            var entities = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO;

            var serviceQuery = from entity0 in entities
                               select new WEtlUnicoVitrinePedido()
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
                                    FiltroRep = "ID_PEDIDO=" + ((string)(SqlFunctions.StringConvert((decimal?)entity0.ID_PEDIDO).Trim())) + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                                    TabelaRep = "UNICO_VITRINE_PEDIDO",
                               };

            // The query is passed by reference, so OnSearching may replace it. It is called here
            // with true and an empty search list.
            WEtlUnicoVitrinePedido.OnSearching(ref serviceQuery, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return serviceQuery;
        }

        
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorization()]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false) ]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetJsonWEtlUnicoVitrinePedidoItemNoAssociations()
        {
            // Same delegation as for orders: the Json operation exposes the item query over GET.
            return this.GetWEtlUnicoVitrinePedidoItemNoAssociations();
        }

    }
}
