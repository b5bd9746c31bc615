/*
 * Serves filtered, paged reads of the order and order-item views, plus a count of matching orders.
 * Each method turns an optional serialized list of search criteria into an Entity SQL where clause
 * with parameters, then runs it against the matching entity set. The two paged queries order rows
 * by key columns before applying Skip and Take, and map each row to a result type. Both paged
 * methods share the IsSecure flag with the rest of the service: once an inline authorization check
 * passes, later calls skip it. The Json item method only delegates to the paged item method.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{

    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Returns one page of orders. The rows are filtered by the search criteria and by the
        /// business filter, and ordered by branch and order id.
        /// </summary>
        [WEtlUnicoVitrinePedidoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlUnicoVitrinePedido> GetPagedWEtlUnicoVitrinePedido(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // IsSecure belongs to the service instance. Once it is true, the explicit check below
            // is skipped for every later call on that instance.
            if ((IsSecure == false))
            {
                // The explicit check runs when there is no authorization context, service context
                // or operation. It also runs when the current operation is not one of the two
                // listed names. Surrounding the name with commas forces a whole-name match. For
                // example, operation GetWEtlUnicoVitrinePedidoCounting gives
                // ",GetWEtlUnicoVitrinePedidoCounting,", which is not found, so the check runs.
                if (((((this.AuthorizationContext == null)
                            || (this.ServiceContext == null))
                            || (this.ServiceContext.Operation == null))
                            || (",GetPagedWEtlUnicoVitrinePedido,GetJsonPagedWEtlUnicoVitrinePedido,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false)))
                {
                    var authorization = new WEtlUnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // A denied result stops the query with the authorization's error message.
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized so nested or repeated calls do not
                        // check again.
                        IsSecure = true;
                    }
                }
            }
            // A null or empty string gives an empty criteria list, so no filter is applied.
            var searching = ((serializedEntitySearch.IsNullOrEmpty() == true) ? (new List<Beltaro.Tools.EntitySearch>()) : (SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            string queryWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
            // Only the replaced copy is used to build the where clause. The original criteria are
            // still passed to the business filter and to OnSearching below.
            var replacedSearching = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searching, typeof(WEtlUnicoVitrinePedido), true);
            // Fills queryWhere and queryParameters in place, using "it" as the Entity SQL row
            // alias.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(replacedSearching, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                // With no criteria the clause becomes "true", which matches every row.
                queryWhere = "true";
            }
            // A fixed ordering is needed so Skip and Take return stable, non-overlapping pages.
            var query = base.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO.Where(queryWhere, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_PEDIDO);
            // FiltroRep builds a key string from the row. For ID_PEDIDO 42 and CODIGO_FILIAL "01"
            // it gives "ID_PEDIDO=42{#}CODIGO_FILIAL=01". StringConvert takes a decimal here and
            // pads its output with spaces, so Trim removes the padding.
            var resultTemp = query.Select(entity0 => new WEtlUnicoVitrinePedido() {
                        Cancelado = entity0.CANCELADO,
                        CodigoCliente = entity0.CODIGO_CLIENTE,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        Confirmado = entity0.CONFIRMADO,
                        DataVenda = entity0.DATA_VENDA,
                        DescontoLoja = entity0.DESCONTO_LOJA,
                        Frete = ((Nullable<Decimal>)(entity0.FRETE)),
                        IdPedido = entity0.ID_PEDIDO,
                        Nsu = entity0.NSU,
                        Pedido = entity0.PEDIDO,
                        Ticket = entity0.TICKET,
                        ValorOriginalPedido = entity0.VALOR_ORIGINAL_PEDIDO,
                        FiltroRep = ((("ID_PEDIDO=" + SqlFunctions.StringConvert((Nullable<Decimal>)((decimal)(entity0.ID_PEDIDO))).Trim()) + "{#}CODIGO_FILIAL=") + entity0.CODIGO_FILIAL),
                        TabelaRep = "UNICO_VITRINE_PEDIDO"});
            // The business filter is applied before paging, so skip and take count only rows that
            // pass it.
            SetWEtlUnicoVitrinePedidoBusinessFilter(ref resultTemp, searching);
            var result = resultTemp.Skip(skip).Take(take);
            // OnSearching receives the already paged query and may replace it through the ref
            // argument.
            WEtlUnicoVitrinePedido.OnSearching(ref result, true, searching);
            return result;
        }

        /// <summary>
        /// Exposes the same item page under a second operation name. That name is in the item
        /// method's allow-list, so the inline check is not triggered by this call.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorization()]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetJsonPagedWEtlUnicoVitrinePedidoItem(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            return this.GetPagedWEtlUnicoVitrinePedidoItem(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Works like the order query, but has no business filter and no OnSearching hook. Skip and
        /// Take are applied straight after the projection.
        /// </summary>
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetPagedWEtlUnicoVitrinePedidoItem(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            if ((IsSecure == false))
            {
                if (((((this.AuthorizationContext == null)
                            || (this.ServiceContext == null))
                            || (this.ServiceContext.Operation == null))
                            || (",GetPagedWEtlUnicoVitrinePedidoItem,GetJsonPagedWEtlUnicoVitrinePedidoItem,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false)))
                {
                    var authorization = new WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
            var searching = ((serializedEntitySearch.IsNullOrEmpty() == true) ? (new List<Beltaro.Tools.EntitySearch>()) : (SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            string queryWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
            var replacedSearching = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searching, typeof(WEtlUnicoVitrinePedidoItem), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(replacedSearching, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }
            // The ordering uses five columns, ending with the item id and ticket, so that rows
            // sharing an order stay in a repeatable order across pages.
            var query = base.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM.Where(queryWhere, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ID_PEDIDO).ThenBy(entity0 => entity0.ID_PEDIDO_ITEM).ThenBy(entity0 => entity0.TICKET);
            var result = query.Select(entity0 => new WEtlUnicoVitrinePedidoItem() {
                        CodigoBarra = entity0.CODIGO_BARRA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataVenda = entity0.DATA_VENDA,
                        Desconto = ((Nullable<Decimal>)(entity0.DESCONTO)),
                        IdPedido = entity0.ID_PEDIDO,
                        IdPedidoItem = entity0.ID_PEDIDO_ITEM,
                        PrecoUnitario = entity0.PRECO_UNITARIO,
                        Qtde = entity0.QTDE,
                        Ticket = entity0.TICKET,
                        Vendedor = entity0.VENDEDOR}).Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// Counts orders matching the same criteria as the paged order query. Unlike that query, it
        /// has no inline authorization check, no business filter and no ordering.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorization()]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        public Int32 GetWEtlUnicoVitrinePedidoCounting(string serializedEntitySearch)
        {
            var searching = ((serializedEntitySearch.IsNullOrEmpty() == true) ? (new List<Beltaro.Tools.EntitySearch>()) : (SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            string queryWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
            var replacedSearching = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searching, typeof(WEtlUnicoVitrinePedido), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(replacedSearching, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }
            ObjectQuery<Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO> query = base.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO.Where(queryWhere, queryParameters.ToArray());
            // Projecting each row to the constant 1 means no entity columns are selected for the
            // count.
            return query.Select(entity => 1).Count();
        }
    }
}
