/*
 * Serves order and order-item data through the domain service's query and invoke operations. One
 * query maps the W_ETL_UNICO_VITRINE_PEDIDO_ITEM table into WEtlUnicoVitrinePedidoItem objects,
 * after an authorization check. Searches take two calls. A client first stores a serialized search
 * definition in the web cache under a Guid. A ...ByEntitySearchId query then reads that string
 * back and hands it to the matching ByEntitySearch method. The ByExample helpers build the same
 * serialized form from a filled-in entity and pass it on directly, without the cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{

        /// <summary>
        /// Runs an explicit authorization check at most once per service instance, then returns an
        /// unfiltered, composable projection of every item row.
        /// </summary>
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]		
		public IQueryable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemNoAssociations()
		{
    		#region Configuração de Method Security
    		// The check runs only when IsSecure is false and the context is missing or the
    		// operation is not one of the two listed names. Both the list and the name are wrapped
    		// in commas so that only whole names match. For example,
    		// ",GetWEtlUnicoVitrinePedidoItemNoAssociations," is found and the check is skipped,
    		// while a fragment such as ",GetWEtl," is not found.
    		if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null 
			|| this.ServiceContext.Operation == null 
			|| !(",GetWEtlUnicoVitrinePedidoItemNoAssociations,GetJsonWEtlUnicoVitrinePedidoItemNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
			    {
                    // The authorization attribute is evaluated against this service instance
                    // itself.
                    var _auth = new WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(_auth != AuthorizationResult.Allowed)
                    {
    					// Any result other than Allowed aborts the query, and the caller receives
    					// that result's error message.
    					throw new DomainException(_auth.ErrorMessage);
                    }
                    // Marks the instance as checked, so later calls on the same instance skip the
                    // block.
                    this.IsSecure = true;
    			}
    		#endregion

			// The query is deferred, so nothing reaches the database until the caller enumerates
			// it.
			var r = from i in ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM
					select new WEtlUnicoVitrinePedidoItem
					{
						// Each view column is copied one-to-one into the property of the same
						// meaning.
						CodigoBarra = i.CODIGO_BARRA,
						CodigoFilial = i.CODIGO_FILIAL,
						DataVenda = i.DATA_VENDA,
						Desconto = i.DESCONTO,
						IdPedido = i.ID_PEDIDO,
						IdPedidoItem = i.ID_PEDIDO_ITEM,
						PrecoUnitario = i.PRECO_UNITARIO,
						Qtde = i.QTDE,
						Ticket = i.TICKET,
						Vendedor = i.VENDEDOR
					};

			// Returning IQueryable lets the framework append client-side filters, sorting and
			// paging before the query runs.
			return r;
		}
		

		#region Search methods
		
		/// <summary>
		/// The Guid's string form is the cache key, so the later ByEntitySearchId calls must pass
		/// the same Guid. The value 8 is passed to AddWebCache unchanged.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Discards the stored definition, and any later lookup with this Guid will no longer
			// find it.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<UnicoVitrinePedido> GetUnicoVitrinePedidoByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast yields null when the entry is missing or is not a string. That
			// null is passed on to the search method unchanged.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetUnicoVitrinePedidoByEntitySearch(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup as above, routed to the item search.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetUnicoVitrinePedidoItemByEntitySearch(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<UnicoVitrinePedido> GetUnicoVitrinePedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup, routed to the variant that omits associated entities.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetUnicoVitrinePedidoByEntitySearchNoAssociations(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetUnicoVitrinePedidoItemByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// The W_ETL entity searches follow the same key-lookup-then-delegate pattern.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoByEntitySearchId(Guid entitySearchId)
		{
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetWEtlUnicoVitrinePedidoByEntitySearch(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemByEntitySearchId(Guid entitySearchId)
		{
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetWEtlUnicoVitrinePedidoItemByEntitySearch(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetWEtlUnicoVitrinePedidoByEntitySearchNoAssociations(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Ignore keeps this helper out of the exposed service operations, so it is callable only
		/// from server code.
		/// </summary>
		[Ignore]
		public IEnumerable<UnicoVitrinePedido> GetUnicoVitrinePedidoByExample(UnicoVitrinePedido entity)
		{
			// ReadQueryFromEntityObject builds a list of EntitySearch criteria from the entity's
			// values. That list is serialized into the same string form that AddEntitySearchId
			// caches, so both routes reach the same search method.
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetUnicoVitrinePedidoByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemByExample(UnicoVitrinePedidoItem entity)
		{
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetUnicoVitrinePedidoItemByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<UnicoVitrinePedido> GetUnicoVitrinePedidoByExampleNoAssociations(UnicoVitrinePedido entity)
		{
			// Same conversion, sent to the search that omits associations.
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetUnicoVitrinePedidoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemByExampleNoAssociations(UnicoVitrinePedidoItem entity)
		{
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetUnicoVitrinePedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoByExample(WEtlUnicoVitrinePedido entity)
		{
			// Same conversion for the W_ETL order entity.
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetWEtlUnicoVitrinePedidoByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemByExample(WEtlUnicoVitrinePedidoItem entity)
		{
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetWEtlUnicoVitrinePedidoItemByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoByExampleNoAssociations(WEtlUnicoVitrinePedido entity)
		{
			// Same conversion for the W_ETL order entity, omitting associations.
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetWEtlUnicoVitrinePedidoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemByExampleNoAssociations(WEtlUnicoVitrinePedidoItem entity)
		{
			var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
			return this.GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Unlike the other queries here, this one is marked free of side effects. It takes the
		/// serialized definition straight from the caller rather than from the cache, and it
		/// carries its own authorization attributes.
		/// </summary>
		[Query(HasSideEffects = false)]
		[UnicoVitrinePedidoQueryCustomAuthorization()]
		[UnicoVitrinePedidoQueryCustomAuthorizationAuto]
		public IQueryable<UnicoVitrinePedido> GetJsonUnicoVitrinePedidoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetUnicoVitrinePedidoByEntitySearch(serializedEntitySearch);
		}

		#endregion
	}
}
