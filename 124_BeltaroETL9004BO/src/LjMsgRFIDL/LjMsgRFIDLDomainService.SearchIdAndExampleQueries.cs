namespace Beltaro.ETL9004.BO.LjMsgRFIDL

{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq.Expressions;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.POS9508.EDM;
	
	/// <summary>
	/// 'LjMsgRFIDLDomainService' domain service.
	/// </summary>
	public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region Author SetMegaEpcDetalheBusinessFilters
		
		#endregion

				
		#region Author MegaEpcDetalheByEntitySearchId
		
		/// <summary>
		/// Retrieves a 'MegaEpcDetalhe' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// The cache entry must hold the serialized filter as a string. A missing entry or a
			// value of another type becomes null through the "as" cast, and a null filter is
			// treated the same as an empty one, which returns all rows that the later filters
			// allow.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcDetalheByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region Author MegaEpcMovLogByEntitySearchId
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovLog' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovLogByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovLog' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovLogByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region Author MegaEpcMovByEntitySearchId
		
		/// <summary>
		/// Retrieves a 'MegaEpcMov' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMov> GetMegaEpcMovByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovWs' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMovWs> GetMegaEpcMovWsByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovWsByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovItem' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMovItem> GetMegaEpcMovItemByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovItemByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMov' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMov> GetMegaEpcMovByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovWs' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMovWs> GetMegaEpcMovWsByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovWsByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovItem' entity query by a previously registered cache entity search id that contains
		/// all entity search filters/conditions to apply in the retrieving.
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier that is in the web cache.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MegaEpcMovItem> GetMegaEpcMovItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMegaEpcMovItemByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region Author MegaEpcDetalheQueryMethod

		/// <summary>
		/// Retrieves a 'MegaEpcDetalhe' entity query based on a example of a filled 'MegaEpcDetalhe' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcDetalhe' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcDetalhe> GetMegaEpcDetalheByExample(MegaEpcDetalhe entity)
		{
			// The example entity is turned into filters and serialized so that it goes through the
			// same path as a client-supplied filter string. These methods are marked Ignore, so
			// they are not exposed to clients and are only called on the server.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcDetalheByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcDetalhe' entity query based on a example of a filled 'MegaEpcDetalhe' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcDetalhe' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcDetalhe> GetMegaEpcDetalheByExampleNoAssociations(MegaEpcDetalhe entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcDetalheByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retrieves a 'MegaEpcMovLog' entity query based on a example of a filled 'MegaEpcMovLog' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMovLog' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMovLog> GetMegaEpcMovLogByExample(MegaEpcMovLog entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovLogByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovLog' entity query based on a example of a filled 'MegaEpcMovLog' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMovLog' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMovLog> GetMegaEpcMovLogByExampleNoAssociations(MegaEpcMovLog entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retrieves a 'MegaEpcMov' entity query based on a example of a filled 'MegaEpcMov' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMov' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMov> GetMegaEpcMovByExample(MegaEpcMov entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovWs' entity query based on a example of a filled 'MegaEpcMovWs' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMovWs' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMovWs> GetMegaEpcMovWsByExample(MegaEpcMovWs entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovWsByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovItem' entity query based on a example of a filled 'MegaEpcMovItem' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMovItem' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMovItem> GetMegaEpcMovItemByExample(MegaEpcMovItem entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovItemByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMov' entity query based on a example of a filled 'MegaEpcMov' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMov' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMov> GetMegaEpcMovByExampleNoAssociations(MegaEpcMov entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retrieves a 'MegaEpcMovWs' entity query based on a example of a filled 'MegaEpcMovWs' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMovWs' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMovWs> GetMegaEpcMovWsByExampleNoAssociations(MegaEpcMovWs entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovWsByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcMovItem' entity query based on a example of a filled 'MegaEpcMovItem' entity object.
		/// </summary>
		/// <param name="entity">'MegaEpcMovItem' filled object.</param>
		/// <returns>Entity query retrieved.</returns>
		[Ignore()]
		public IEnumerable<MegaEpcMovItem> GetMegaEpcMovItemByExampleNoAssociations(MegaEpcMovItem entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMegaEpcMovItemByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region Author MegaEpcDetalheEntitySearchQueryMethod
		
		/// <summary>
		/// Retrieves a 'MegaEpcDetalhe' entity query according with a serialized entity search value.
		/// This is an entity query method that does not use stored procedure views!
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search value.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = false)]
		[MegaEpcDetalheQueryCustomAuthorization]
		[MegaEpcDetalheQueryCustomAuthorizationAuto]
		public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalheByEntitySearch(string serializedEntitySearch)
		{
			// The JSON variant is declared with HasSideEffects false, while the variant it calls
			// is declared true; the query itself is the same.
			return GetMegaEpcDetalheByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcDetalhe' entity query according with a serialized entity search value.
		/// This is an entity query method that does not use stored procedure views!
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search value.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = true)]
		[MegaEpcDetalheQueryCustomAuthorization]
		[MegaEpcDetalheQueryCustomAuthorizationAuto]
		public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearch(string serializedEntitySearch)
		{			
			// The auto-authorization attribute is run by hand only once per service instance;
			// IsSecure then stays true, so later calls on the same instance skip this block.
			// Changing where IsSecure is set changes how often the check runs.
			if (!IsSecure)
			{
				// The operation name is wrapped in commas before the lookup so that only whole
				// names in the list match. A plain Contains would also match a name that is only
				// part of a listed one. The check is skipped only when the call came in as one of
				// these two operations (whose attributes have run); an internal call from another
				// method, such as the by-example or cached-search methods, or a call without the
				// authorization and service contexts, runs it.
				if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMegaEpcDetalheByEntitySearch,GetJsonMegaEpcDetalheByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					MegaEpcDetalheQueryCustomAuthorizationAutoAttribute customAuth = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult authorization = customAuth.Authorize(this);
					// Any result other than Allowed stops the query and raises a DomainException
					// that carries the authorization error message, so the client never receives
					// an unfiltered query.
					if (authorization != AuthorizationResult.Allowed)
						throw new DomainException(authorization.ErrorMessage);
						
					// Set only after a successful authorization, so a denied call leaves the flag
					// false and the next call checks again.
					IsSecure = true;
				}										
			}
			
			// A null or empty filter string becomes an empty filter list instead of being
			// deserialized, so it returns every row that the business filters and OnSearching
			// allow.
			List<EntitySearch> filterEntityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string predicate = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			// Field names in the filters are mapped to the data keys of MegaEpcDetalhe before the
			// predicate is built. The unmapped list is still passed to the business filter and
			// OnSearching further down, so those hooks see the filters as the client sent them.
			List<EntitySearch> filterEntityListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(filterEntityList, typeof(MegaEpcDetalhe), true);
			// Builds a text predicate with its values as ObjectParameters instead of placing them
			// in the predicate text.
			ObjectContextExtensions.GetEntityQueryExpression(filterEntityListFiltered, ref predicate, parameterList);
			// An empty predicate would not be a valid Where expression, so "true" is used to
			// select all rows.
			if (predicate.IsNullOrEmpty()) 
				predicate = "true";
			
			// Filtering is applied to the MEGA_EPC_DETALHE table before projection, so the
			// predicate must use the table's column names, not the MegaEpcDetalhe property names.
			ObjectQuery<MEGA_EPC_DETALHE> query = ObjectContext.MEGA_EPC_DETALHE.Where(predicate, parameterList.ToArray());
			
			#line hidden
			// The projection stays an IQueryable, so the business filter and OnSearching below are
			// still added to the same database query. Nothing runs until the caller enumerates it.
			var __queryResult =
			   from entity0 in query
			   select new MegaEpcDetalhe()
			   {
					// Each property is copied from the column of the same meaning; nullable casts
					// keep database nulls for dates, flags, serial and size.
					CodFilial = (System.String)entity0.COD_FILIAL,
					CorMaterial = (System.String)entity0.COR_MATERIAL,
					CorProduto = (System.String)entity0.COR_PRODUTO,
					DataParaTransferencia = (System.DateTime?)entity0.DATA_PARA_TRANSFERENCIA,
					Ean13 = (System.String)entity0.EAN13,
					Epc = (System.String)entity0.EPC,
					IdEpc = (System.Int64)entity0.ID_EPC,
					Inativo = (System.Boolean?)entity0.INATIVO,
					Material = (System.String)entity0.MATERIAL,
					Produto = (System.String)entity0.PRODUTO,
					Serial = (System.Int64?)entity0.SERIAL,
					Tamanho = (System.Int32?)entity0.TAMANHO,
					UltimoTipoMov = (System.String)entity0.ULTIMO_TIPO_MOV,
					FiltroRep = (System.String)("EPC=" + entity0.EPC),
					TabelaRep = (System.String)"MEGA_EPC_DETALHE"
				};
			#line default

			IQueryable<MegaEpcDetalhe> result = __queryResult;
			// The partial hook may replace or narrow the query by reference. If no implementation
			// exists, the call is removed at compile time and the query stays unchanged.
			SetMegaEpcDetalheBusinessFilter(ref result, filterEntityList);
			// The false argument is passed as it stands; OnSearching runs after the business
			// filter and may narrow the query further.
			MegaEpcDetalhe.OnSearching(ref result, false, filterEntityList);
			
			return result;

		}
		
		/// <summary>
		/// Retrieves a 'MegaEpcDetalhe' entity query according with a serialized entity search value.
		/// This is an entity query method that does not use stored procedure views!
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search value.</param>
		/// <returns>Entity query retrieved.</returns>
		[Query(HasSideEffects = false)]
		[MegaEpcDetalheQueryCustomAuthorization]
		[MegaEpcDetalheQueryCustomAuthorizationAuto]
		public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetMegaEpcDetalheByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}
}
