/*
 * Turns a serialized list of search criteria into an Entity SQL filter over the order and
 * order-item tables, then projects the matching rows into the service's order and item types. Each
 * main query first runs an authorization check, unless IsSecure is already set or the current
 * operation is one of that query's own listed names. It then deserializes the criteria, remaps
 * their fields against the target type and builds a predicate string with its parameters. It
 * applies that predicate with Where and then Select. The Json methods only delegate to their
 * matching query. Results are deferred and run when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    { 
        /// <summary>
        /// Returns order items matching the serialized criteria, with each row projected into
        /// UnicoVitrinePedidoItem. HasSideEffects = true makes RIA Services send this query by POST
        /// rather than GET.
        /// </summary>
        [UnicoVitrinePedidoItemQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [UnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemByEntitySearch(string serializedEntitySearch)
        {
			if(!IsSecure){
				// Each name is wrapped in commas so that only a whole name matches. For example,
				// ",GetUnicoVitrinePedidoItem," is not in the list, so that operation still gets
				// the manual check. If the service context or operation is null, the manual check
				// runs too.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetUnicoVitrinePedidoItemByEntitySearch,GetJsonUnicoVitrinePedidoItemByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					 // The auto authorization attribute is run by hand here, and any result other
					 // than Allowed aborts the query with its error message.
					 var authorizationAttribute = new UnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute();
					 var authorizationResult = authorizationAttribute.Authorize(this);
					 if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
						  throw new DomainException(authorizationResult.ErrorMessage);
					 }
					 // After one successful check, later queries on this same service instance
					 // skip authorization.
					 IsSecure = true;
				}
			}
            
			// A null or empty string gives an empty criteria list, which ends in an unfiltered
			// query.
			System.Collections.Generic.List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Tools.EntitySearch>() : Tools.SerializationManager<System.Collections.Generic.List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> objectParameterList = new System.Collections.Generic.List<ObjectParameter>();

            // Field names are remapped against UnicoVitrinePedidoItem, so the criteria must name
            // that type's fields.
            List<EntitySearch> entitySearchFiltred = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedidoItem), true);

            // The builder fills entityQueryExpression through ref and appends ObjectParameters to
            // the list. "it" is the default alias that ObjectQuery builder methods use for the
            // current row, so the expression must refer to columns as it.X.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltred, ref entityQueryExpression, objectParameterList, "", "it", 0);

            // With no criteria the expression stays empty. "true" keeps Where valid and matches
            // every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The parameter names in the expression must match the ObjectParameters passed here,
            // or Entity SQL fails when the query runs.
            ObjectQuery<Beltaro.POS9502.EDM.UNICO_VITRINE_PEDIDO_ITEM> query = this.ObjectContext.UNICO_VITRINE_PEDIDO_ITEM.Where(entityQueryExpression, objectParameterList.ToArray<ObjectParameter>());

      
            // The projection stays an IQueryable, so any paging or sorting added later still
            // becomes part of the SQL.
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedidoItem> results = System.Linq.Queryable.Select(query, 
                entity=>new UnicoVitrinePedidoItem
                {
                    CodigoBarra = entity.CODIGO_BARRA, 
                    CodigoFilial = entity.CODIGO_FILIAL, 
                    DataVenda = entity.DATA_VENDA, 
                    Desconto = entity.DESCONTO, 
                    IdPedido = entity.ID_PEDIDO,
                    IdPedidoItem = entity.ID_PEDIDO_ITEM,
                    PrecoUnitario = entity.PRECO_UNITARIO,
                    Qtde = entity.QTDE,
                    Ticket = entity.TICKET,
                    Vendedor = entity.VENDEDOR
                });
            return results;
        }        
        
        /// <summary>
        /// Json entry point with HasSideEffects = false, so it can be called by GET. Its own name
        /// appears in the target's operation list, which skips the manual check there.
        /// </summary>
        [UnicoVitrinePedidoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [UnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<UnicoVitrinePedido> GetJsonUnicoVitrinePedidoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization attributes apply to this operation. The delegated method sees the same
            // operation name.
            return this.GetUnicoVitrinePedidoByEntitySearchNoAssociations(serializedEntitySearch);
        }      
        
        /// <summary>
        /// Same pipeline as the item query, but over UNICO_VITRINE_PEDIDO, with the rows projected
        /// into UnicoVitrinePedido.
        /// </summary>
        [Query(HasSideEffects = true)]
        [UnicoVitrinePedidoQueryCustomAuthorization()]
        [UnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<UnicoVitrinePedido> GetUnicoVitrinePedidoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if(!IsSecure){
				// Only these two operation names bypass the manual check. Any other caller, or a
				// missing context, triggers it.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetUnicoVitrinePedidoByEntitySearchNoAssociations,GetJsonUnicoVitrinePedidoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					 // Uses the order attribute rather than the item attribute, so order and item
					 // permissions are checked separately.
					 var authorizationAttribute = new UnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute();
					 var authorizationResult = authorizationAttribute.Authorize(this);
					 if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
						  throw new DomainException(authorizationResult.ErrorMessage);
					 }
					 // This flag is shared with the item queries, so passing here also lets later
					 // item queries on this instance skip their own check.
					 IsSecure = true;
				}
			}
            
			System.Collections.Generic.List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Tools.EntitySearch>() : Tools.SerializationManager<System.Collections.Generic.List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> objectParameterList = new System.Collections.Generic.List<ObjectParameter>();

            // The criteria are remapped against the order type, not the item type.
            List<EntitySearch> entitySearchFiltred = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedido), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltred, ref entityQueryExpression, objectParameterList, "", "it", 0);

            // An empty expression becomes "true", so no criteria returns every order.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            ObjectQuery<Beltaro.POS9502.EDM.UNICO_VITRINE_PEDIDO> query = this.ObjectContext.UNICO_VITRINE_PEDIDO.Where(entityQueryExpression, objectParameterList.ToArray<ObjectParameter>());

      
            // Only these columns are copied. Any other order column is not included in the
            // results.
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido> results = System.Linq.Queryable.Select(query, 
                entity=>new UnicoVitrinePedido
                {
                    Cancelado = entity.CANCELADO, 
                    CodigoCliente = entity.CODIGO_CLIENTE, 
                    CodigoFilial = entity.CODIGO_FILIAL, 
                    Confirmado = entity.CONFIRMADO, 
                    DataVenda = entity.DATA_VENDA, 
                    DescontoLoja = entity.DESCONTO_LOJA, 
                    Frete = entity.FRETE,
                    IdPedido = entity.ID_PEDIDO,
                    Nsu = entity.NSU, 
                    Pedido = entity.PEDIDO,
                    Ticket = entity.TICKET,
                    ValorOriginalPedido = entity.VALOR_ORIGINAL_PEDIDO
                });
            return results;
        }     
        
        /// <summary>
        /// Json entry point for the item search, called by GET. Its name is listed in the target
        /// method's operation list.
        /// </summary>
        [UnicoVitrinePedidoItemQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [UnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<UnicoVitrinePedidoItem> GetJsonUnicoVitrinePedidoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the target's deferred query unchanged.
            return this.GetUnicoVitrinePedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }      
        
        /// <summary>
        /// Same filtering and projection as GetUnicoVitrinePedidoItemByEntitySearch, under a
        /// different operation name and bypass list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [UnicoVitrinePedidoItemQueryCustomAuthorization()]
        [UnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if(!IsSecure){
				// The list names only this pair, so operation
				// GetUnicoVitrinePedidoItemByEntitySearch calling here would still get the manual
				// check.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetUnicoVitrinePedidoItemByEntitySearchNoAssociations,GetJsonUnicoVitrinePedidoItemByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					 var authorizationAttribute = new UnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute();
					 var authorizationResult = authorizationAttribute.Authorize(this);
					 if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
						  throw new DomainException(authorizationResult.ErrorMessage);
					 }
					 // Set only after Allowed, so a failed check leaves the flag false and the
					 // next call checks again.
					 IsSecure = true;
				}
			}
            
			System.Collections.Generic.List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Tools.EntitySearch>() : Tools.SerializationManager<System.Collections.Generic.List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> objectParameterList = new System.Collections.Generic.List<ObjectParameter>();

            // Criteria are remapped against the item type, the same as in the other item query.
            List<EntitySearch> entitySearchFiltred = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedidoItem), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltred, ref entityQueryExpression, objectParameterList, "", "it", 0);

            // Empty criteria become "true", which returns all item rows.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Both the expression and the parameter array go to the Entity SQL builder. No
            // database access happens until the results are enumerated.
            ObjectQuery<Beltaro.POS9502.EDM.UNICO_VITRINE_PEDIDO_ITEM> query = this.ObjectContext.UNICO_VITRINE_PEDIDO_ITEM.Where(entityQueryExpression, objectParameterList.ToArray<ObjectParameter>());

      
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedidoItem> results = System.Linq.Queryable.Select(query, 
                entity=>new UnicoVitrinePedidoItem
                {
                    CodigoBarra = entity.CODIGO_BARRA, 
                    CodigoFilial = entity.CODIGO_FILIAL, 
                    DataVenda = entity.DATA_VENDA, 
                    Desconto = entity.DESCONTO, 
                    IdPedido = entity.ID_PEDIDO,
                    IdPedidoItem = entity.ID_PEDIDO_ITEM,
                    PrecoUnitario = entity.PRECO_UNITARIO,
                    Qtde = entity.QTDE,
                    Ticket = entity.TICKET,
                    Vendedor = entity.VENDEDOR
                });
            // Callers get a deferred query, so errors in the expression appear when it is
            // enumerated, not here.
            return results;
        }     
    }
}
