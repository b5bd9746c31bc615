/*
 * Serves filtered, paged reads and row counts over the UNICO_VITRINE_PEDIDO and
 * UNICO_VITRINE_PEDIDO_ITEM sets of the POS9502 Entity Framework context as a WCF RIA domain
 * service. Each paged or counting method deserializes a client-built list of EntitySearch filters,
 * rewrites data-key fields, turns the list into an Entity SQL predicate string plus
 * ObjectParameters, and applies it to the entity set. The paged methods add a fixed multi-column
 * sort before Skip/Take and project rows into the client-facing entity; the counting methods apply
 * the same filter without sorting, so a client can pair a page with its total. The Json-prefixed
 * methods only forward to their paged counterparts. The paged methods share the IsSecure flag:
 * once a manual authorization check passes, later calls on the same service instance skip it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Query para obter uma Página de UnicoVitrinePedido de acordo com parâmetros informados
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de Filtro.</param>
        /// <param name="skip">Quantidade de Registros pular</param>
        /// <param name="take">Quantidade de Registros a retornar.</param>
        /// <returns>IQueryable</returns>
        [Query(HasSideEffects = true)]
		[UnicoVitrinePedidoQueryCustomAuthorizationAuto]
        [UnicoVitrinePedidoQueryCustomAuthorization]
        public IQueryable<UnicoVitrinePedido> GetPagedUnicoVitrinePedido(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // The manual check runs only while IsSecure is false and the current operation is
            // missing or is not one of the two listed names. The comma padding makes the match
            // exact: an operation named PagedUnicoVitrinePedido would be a substring of the list
            // without it, but ",PagedUnicoVitrinePedido," is not. When one of the listed
            // operations is the current one, the check here is skipped, leaving authorization to
            // the attributes on that operation.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedUnicoVitrinePedido,GetJsonPagedUnicoVitrinePedido,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Runs the same auto-authorization attribute by hand, with this service instance
                // as the object being authorized.
                var customAuthorizationResult = new UnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAuthorizationResult != AuthorizationResult.Allowed)
                {
                    // A denied result stops the query before any database work and passes the
                    // attribute's error message to the caller.
                    throw new DomainException(customAuthorizationResult.ErrorMessage);
                }
                // Set only after a successful check, so later calls on this instance go straight
                // to the query.
                IsSecure = true;
            }

            // A null or empty string means no filters, which gives an empty list here and a
            // match-all query further down.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // GetEntityQueryExpression fills this through ref together with queryParameters; the
            // predicate and its parameters are passed to Where as a pair.
            var queryFilter = String.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Converte o DataKey em Linq
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedido));

            // Pega as configurações para consultar o campo
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryFilter, queryParameters);

            // With no filters the predicate stays empty, so the literal true keeps the
            // string-based Where valid and returns every row.
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }

            // LINQ to Entities only accepts Skip on ordered input, and this sort by branch, sale
            // date, order id, then ticket also keeps page contents repeatable between requests.
            // Example: skip 20 and take 10 return rows 21 to 30 of that ordering.
            var query = ObjectContext.UNICO_VITRINE_PEDIDO.Where(queryFilter, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ID_PEDIDO).ThenBy(entity0 => entity0.TICKET).Skip(skip).Take(take);


            // The projection into the client entity is part of the query, so only these twelve
            // columns are selected, and nothing reaches the database until the returned IQueryable
            // is enumerated.
            var result = query.Select(entity0 => new UnicoVitrinePedido()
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
            });

            return result;
        }

		/// <summary>
        /// Query para obter uma Página de UnicoVitrinePedidoItem de acordo com parâmetros informados
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de Filtro.</param>
        /// <param name="skip">Quantidade de Registros pular</param>
        /// <param name="take">Quantidade de Registros a retornar.</param>
        /// <returns>IQueryable</returns>
        [Query(HasSideEffects = false)]
        [UnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        [UnicoVitrinePedidoItemQueryCustomAuthorization]
        public IQueryable<UnicoVitrinePedidoItem> GetJsonPagedUnicoVitrinePedidoItem(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Calls the paged method directly; because this operation name is in that method's
            // list, its manual authorization is skipped when this wrapper is the current
            // operation.
            return
                GetPagedUnicoVitrinePedidoItem(serializedEntitySearch, skip, take);
        }

		/// <summary>
        /// Query para obter uma Página de UnicoVitrinePedidoItem de acordo com parâmetros informados
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de Filtro.</param>
        /// <param name="skip">Quantidade de Registros pular</param>
        /// <param name="take">Quantidade de Registros a retornar.</param>
        /// <returns>IQueryable</returns>
        [Query(HasSideEffects = true)]
		[UnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        [UnicoVitrinePedidoItemQueryCustomAuthorization]
		public IQueryable<UnicoVitrinePedidoItem> GetPagedUnicoVitrinePedidoItem(string serializedEntitySearch, Int32 skip, Int32 take)
		{
		    // Same gate as the order query, keyed on the item operation names and on the item
		    // auto-authorization attribute.
		    if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedUnicoVitrinePedidoItem,GetJsonPagedUnicoVitrinePedidoItem,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAuthorizationResult = new UnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAuthorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAuthorizationResult.ErrorMessage);
                }
		        IsSecure = true;
            }

            // A null or empty string again yields an empty filter list and, in the end, every item
            // row.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryFilter = String.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Converte o DataKey em Linq
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedidoItem));

            // Pega as configurações para consultar o campo
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryFilter, queryParameters);

            // Falls back to true so the string-based Where still accepts the query when no filter
            // was produced.
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }

            // ID_PEDIDO_ITEM comes right after the order id, so items of one order are sorted by
            // item id before ticket. This ordering is what Skip and Take page over.
            var query = ObjectContext.UNICO_VITRINE_PEDIDO_ITEM.Where(queryFilter, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ID_PEDIDO).ThenBy(entity0 => entity0.ID_PEDIDO_ITEM).ThenBy(entity0 => entity0.TICKET).Skip(skip).Take(take);


            // Ten columns are copied into the client item entity inside the deferred query.
            var result = query.Select(entity0 => new UnicoVitrinePedidoItem()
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
            });

            return result;
        }

		/// <summary>
        /// Query para contar quantos os dados existem
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de Filtro.</param>
        /// <returns>Int32</returns>
        [Invoke(HasSideEffects = true)]
        [UnicoVitrinePedidoQueryCustomAuthorization]
        [UnicoVitrinePedidoQueryCustomAuthorizationAuto]
        public Int32 GetUnicoVitrinePedidoCounting(string serializedEntitySearch)
        {
            // Repeats the paged method's filter pipeline for the same entity type, so one filter
            // string selects the same rows for the count as for the pages. This method has no
            // manual IsSecure check.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryFilter = String.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Converte o DataKey em Linq
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedido));

            // Pega as configurações para consultar o campo
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryFilter, queryParameters);

            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }

            // No ordering is applied, since the count does not depend on row order.
            var query = ObjectContext.UNICO_VITRINE_PEDIDO.Where(queryFilter, queryParameters.ToArray()); 

            // Selecting a constant before Count lets the database count the matching rows without
            // building any entity.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Query para contar quantos os dados existem
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de Filtro.</param>
        /// <returns>Int32</returns>
        [Invoke(HasSideEffects = true)]
        [UnicoVitrinePedidoItemQueryCustomAuthorization]
        [UnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        public Int32 GetUnicoVitrinePedidoItemCounting(string serializedEntitySearch)
        {
            // Same pipeline as the order count, with the item type used for the data-key rewrite
            // and the item set as the source.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryFilter = String.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Converte o DataKey em Linq
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(UnicoVitrinePedidoItem));

            // Pega as configurações para consultar o campo
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryFilter, queryParameters);

            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }

            var query = ObjectContext.UNICO_VITRINE_PEDIDO_ITEM.Where(queryFilter, queryParameters.ToArray()); 

            // The result is the total number of item rows matching the filter, for use alongside
            // the item pages.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Query para obter uma Página de WEtlUnicoVitrinePedido de acordo com parâmetros informados
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de Filtro.</param>
        /// <param name="skip">Quantidade de Registros pular</param>
        /// <param name="take">Quantidade de Registros a retornar.</param>
        /// <returns>IQueryable</returns>
        [Query(HasSideEffects = false)]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorization]
        public IQueryable<WEtlUnicoVitrinePedido> GetJsonPagedWEtlUnicoVitrinePedido(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Forwards filter, skip and take unchanged to GetPagedWEtlUnicoVitrinePedido and
            // returns its query as is. This wrapper is marked HasSideEffects = false.
            return
                GetPagedWEtlUnicoVitrinePedido(serializedEntitySearch, skip, take);
        }
     }
}
