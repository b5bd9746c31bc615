/*
 * Builds the read queries for TabelasPrecoFilial from TABELAS_PRECO_FILIAL joined to FILIAIS, and
 * derives wTabelasPrecoFilial results by running a nested service over the same context and
 * copying each field. Searches arrive as a serialized EntitySearch list. That list becomes an
 * Entity SQL predicate for the database columns, then SetTabelasPrecoFilialBusinessFilter scans it
 * again for FiltroRep and TabelaRep, which exist only in the projection. Cached search ids and
 * example entities both end in the same ByEntitySearch methods. Every query method runs the
 * IsSecure guard first, and results stay deferred until enumerated.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

	#region TabelasPrecoFilial Methods
	public partial class LjEtlTabelasPrecoFilialDomainService
	{
		#region GetTabelasPrecoFilial method
		
		/// <summary>
		/// Side-effect-free alias; because its name is in the list GetTabelasPrecoFilial checks, a
		/// client calling this operation does not trigger the inner manual check.
		/// </summary>
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilial()
		{
			return this.GetTabelasPrecoFilial();
		}
		
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilial()
        {                                                                                                            
			if (!IsSecure)
			{
                // Names are wrapped in commas before the search so only whole names match: for
                // GetTabelasPrecoFilial the text ',GetTabelasPrecoFilial,' is found, while a call
                // from GetTabelasPrecoFilialNoAssociations searches for text that is absent and so
                // runs the Auto attribute.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTabelasPrecoFilial,GetJsonTabelasPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}
			
			// The anonymous pair keeps the FILIAIS navigation beside each row so Empresa is read
			// through it. Rows are ordered by DATA_PARA_TRANSFERENCIA, and FiltroRep is built in
			// the query, so CODIGO_TAB_PRECO 01 and FILIAL 5 give
			// 'CODIGO_TAB_PRECO=01{#}FILIAL=5'. TabelaRep is the constant table name.
			var query = this.ObjectContext.TABELAS_PRECO_FILIAL.Select(entity0 => new {
                entity0 = entity0, 
                entity0Al1 = entity0.FILIAIS
            }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Select(row => new TabelasPrecoFilial {
				BloqAtualizacaoBase = row.entity0.BLOQ_ATUALIZACAO_BASE, 
				CodigoTabPreco = row.entity0.CODIGO_TAB_PRECO, 
				DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA, 
				Empresa = row.entity0Al1.EMPRESA, 
				FatorPrecoBase = row.entity0.FATOR_PRECO_BASE, 
				Filial = row.entity0.FILIAL, 
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA, 
				Inativo = row.entity0.INATIVO, 
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA, 
				FiltroRep = ((("CODIGO_TAB_PRECO=" + row.entity0.CODIGO_TAB_PRECO) + "{#}FILIAL=") + row.entity0.FILIAL), 
				TabelaRep = "TABELAS_PRECO_FILIAL"});

			return query;
        }
		#endregion

		#region GetTabelasPrecoFilialNoAssociations method
		[TabelasPrecoFilialQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialNoAssociations()
		{
			return this.GetTabelasPrecoFilialNoAssociations();
		}
		
		/// <summary>
		/// Builds the same ordered projection as GetTabelasPrecoFilial; only the operation names
		/// its guard accepts differ, and the wTabelasPrecoFilial queries call this method.
		/// </summary>
		[Query(HasSideEffects = true)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialNoAssociations()
        {                                                                                                            
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTabelasPrecoFilialNoAssociations,GetJsonTabelasPrecoFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}
			
			var query = this.ObjectContext.TABELAS_PRECO_FILIAL.Select(entity0 => new {
                entity0 = entity0, 
                entity0Al1 = entity0.FILIAIS
            }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Select(row => new TabelasPrecoFilial {
				BloqAtualizacaoBase = row.entity0.BLOQ_ATUALIZACAO_BASE, 
				CodigoTabPreco = row.entity0.CODIGO_TAB_PRECO, 
				DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA, 
				Empresa = row.entity0Al1.EMPRESA, 
				FatorPrecoBase = row.entity0.FATOR_PRECO_BASE, 
				Filial = row.entity0.FILIAL, 
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA, 
				Inativo = row.entity0.INATIVO, 
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA, 
				FiltroRep = ((("CODIGO_TAB_PRECO=" + row.entity0.CODIGO_TAB_PRECO) + "{#}FILIAL=") + row.entity0.FILIAL), 
				TabelaRep = "TABELAS_PRECO_FILIAL"});

			return query;
        }
		#endregion

		#region GetwTabelasPrecoFilial Methods

		/// <summary>
		/// Side-effect-free alias whose name GetwTabelasPrecoFilial accepts in its guard.
		/// </summary>
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IEnumerable<wTabelasPrecoFilial> GetJsonwTabelasPrecoFilial()
		{
			return this.GetwTabelasPrecoFilial();
		}
		
		[Query(HasSideEffects = true)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<wTabelasPrecoFilial> GetwTabelasPrecoFilial()
        {                                                                                                            
			if (!IsSecure)
			{
                // Same whole-name comparison, against the wTabelasPrecoFilial operation names, and
                // the check uses the wTabelasPrecoFilial Auto attribute.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetwTabelasPrecoFilial,GetJsonwTabelasPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new wTabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			// The nested service receives this context through GetEDM, so both share one
			// ObjectContext. IsSecure is copied so a caller already authorized here is not checked
			// again; if it is still false, the nested call runs its own TabelasPrecoFilial guard.
			LjEtlTabelasPrecoFilialDomainService domain = new LjEtlTabelasPrecoFilialDomainService(this.GetEDM(), this.Headers);
			domain.IsSecure = this.IsSecure;

			// The nested query already carries the FILIAIS join and the DATA_PARA_TRANSFERENCIA
			// ordering; the Select below copies each field one to one into wTabelasPrecoFilial.
			IQueryable<TabelasPrecoFilial> queryable = domain.GetTabelasPrecoFilialNoAssociations();
			
			var query = queryable.Select(TabelasPrecoFilial_Rep1 => new wTabelasPrecoFilial {
				BloqAtualizacaoBase = TabelasPrecoFilial_Rep1.BloqAtualizacaoBase, 
				CodigoTabPreco = TabelasPrecoFilial_Rep1.CodigoTabPreco, 
				DataParaTransferencia = TabelasPrecoFilial_Rep1.DataParaTransferencia, 
				Empresa = TabelasPrecoFilial_Rep1.Empresa, 
				FatorPrecoBase = TabelasPrecoFilial_Rep1.FatorPrecoBase, 
				Filial = TabelasPrecoFilial_Rep1.Filial, 
				FiltroRep = TabelasPrecoFilial_Rep1.FiltroRep, 
				GeraTabelaLoja = TabelasPrecoFilial_Rep1.GeraTabelaLoja, 
				Inativo = TabelasPrecoFilial_Rep1.Inativo, 
				PermiteGestaoLoja = TabelasPrecoFilial_Rep1.PermiteGestaoLoja, 
				TabelaRep = TabelasPrecoFilial_Rep1.TabelaRep
			});
			
			// OnSearching gets the composed query by ref and may replace it; here it gets false
			// and no search list, whereas the NoAssociations variant passes true.
			wTabelasPrecoFilial.OnSearching(ref query, false, null);
			return query;
        }
		#endregion

		#region GetwTabelasPrecoFilialNoAssociations method
		
		/// <summary>
		/// Side-effect-free alias for GetwTabelasPrecoFilialNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IEnumerable<wTabelasPrecoFilial> GetJsonwTabelasPrecoFilialNoAssociations()
		{
			return this.GetwTabelasPrecoFilialNoAssociations();
		}
		
		[Query(HasSideEffects = true)]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		[wTabelasPrecoFilialQueryCustomAuthorization]
        public IQueryable<wTabelasPrecoFilial> GetwTabelasPrecoFilialNoAssociations()
        {                                                                                                            
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetwTabelasPrecoFilialNoAssociations,GetJsonwTabelasPrecoFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new wTabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			// Same shared-context nested service as GetwTabelasPrecoFilial, with IsSecure carried
			// over.
			LjEtlTabelasPrecoFilialDomainService domain = new LjEtlTabelasPrecoFilialDomainService(this.GetEDM(), this.Headers);
			domain.IsSecure = this.IsSecure;

			IQueryable<TabelasPrecoFilial> queryable = domain.GetTabelasPrecoFilialNoAssociations();
			
			var query = queryable.Select(TabelasPrecoFilial_Rep1 => new wTabelasPrecoFilial {
				BloqAtualizacaoBase = TabelasPrecoFilial_Rep1.BloqAtualizacaoBase, 
				CodigoTabPreco = TabelasPrecoFilial_Rep1.CodigoTabPreco, 
				DataParaTransferencia = TabelasPrecoFilial_Rep1.DataParaTransferencia, 
				Empresa = TabelasPrecoFilial_Rep1.Empresa, 
				FatorPrecoBase = TabelasPrecoFilial_Rep1.FatorPrecoBase, 
				Filial = TabelasPrecoFilial_Rep1.Filial, 
				FiltroRep = TabelasPrecoFilial_Rep1.FiltroRep, 
				GeraTabelaLoja = TabelasPrecoFilial_Rep1.GeraTabelaLoja, 
				Inativo = TabelasPrecoFilial_Rep1.Inativo, 
				PermiteGestaoLoja = TabelasPrecoFilial_Rep1.PermiteGestaoLoja, 
				TabelaRep = TabelasPrecoFilial_Rep1.TabelaRep
			});
			
			// Identical to GetwTabelasPrecoFilial apart from passing true to OnSearching.
			wTabelasPrecoFilial.OnSearching(ref query, true, null);
			return query;
        }
		#endregion

		#region GetByEntitySearchId

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition text under the Guid's string form, so a later
			// ByEntitySearchId call with the same Guid can run it without the client resending it.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Drops the cached definition; later ById calls for that Guid find nothing cached.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		#region GetTabelasPrecoFilial Methods

		[Query(HasSideEffects = true)]
		public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null when the cache holds nothing under the key or holds a
			// non-string, and that null goes on as the serialized search.
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

		#region GetwTabelasPrecoFilial Methods

		/// <summary>
		/// Same cache lookup feeding the wTabelasPrecoFilial search, whose IQueryable is returned
		/// through IEnumerable.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<wTabelasPrecoFilial> GetwTabelasPrecoFilialByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetwTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<wTabelasPrecoFilial> GetwTabelasPrecoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetwTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		#endregion

		#region GetByExample

		#region GetTabelasPrecoFilial Methods

		[Ignore]
		public IEnumerable<TabelasPrecoFilial> GetTabelasPrecoFilialByExample(TabelasPrecoFilial entity)
		{
			// The example entity becomes an EntitySearch list, which is serialized and sent
			// through the string-based search so it takes the same parsing, filtering and
			// authorization path as a client request.
			List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<TabelasPrecoFilial> GetTabelasPrecoFilialByExampleNoAssociations(TabelasPrecoFilial entity)
		{
			List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

		#region GetwTabelasPrecoFilial Methods

		[Ignore]
		public IEnumerable<wTabelasPrecoFilial> GetwTabelasPrecoFilialByExample(wTabelasPrecoFilial entity)
		{
			// The serialized string also goes through the wTabelasPrecoFilial field rewrite inside
			// GetwTabelasPrecoFilialByEntitySearch.
			List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetwTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<wTabelasPrecoFilial> GetwTabelasPrecoFilialByExampleNoAssociations(wTabelasPrecoFilial entity)
		{
			List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetwTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		#endregion

		#region GetBySearch

		#region GetTabelasPrecoFilialByEntitySearch

		/// <summary>
		/// Side-effect-free alias whose name the ByEntitySearch guard accepts.
		/// </summary>
		[Query(HasSideEffects = false)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialByEntitySearch(string serializedEntitySearch)
		{
			return this.GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearch(string serializedEntitySearch)
		{           
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTabelasPrecoFilialByEntitySearch,GetJsonTabelasPrecoFilialByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			// A null or empty search string gives an empty list instead of being deserialized;
			// this list stays unmodified for the business filter at the end.
			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

			// The database predicate comes from a copy prepared by ReplaceFieldToFilterDataKey for
			// the TabelasPrecoFilial type; GetEntityQueryExpression fills entityQueryExpression by
			// reference and objectParameterList with its parameters, using 'it' as the row alias.
			List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPrecoFilial), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entityQueryExpression, objectParameterList, "", "it", 0);

			// With no filters the predicate becomes the Entity SQL literal true, so Where keeps
			// every row rather than receiving an empty expression.
			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
				entityQueryExpression = "true";

            // The string predicate and its parameters go through ObjectQuery.Where before the
            // projection, so they filter TABELAS_PRECO_FILIAL columns in SQL; the join, ordering
            // and FiltroRep text match GetTabelasPrecoFilial.
            IQueryable<TabelasPrecoFilial> query = this.ObjectContext.TABELAS_PRECO_FILIAL.Where(entityQueryExpression, objectParameterList.ToArray()).Select(entity0 => new {
                entity0 = entity0, 
                entity0Al1 = entity0.FILIAIS
            }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Select(row => new TabelasPrecoFilial {
				BloqAtualizacaoBase = row.entity0.BLOQ_ATUALIZACAO_BASE, 
				CodigoTabPreco = row.entity0.CODIGO_TAB_PRECO, 
				DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA, 
				Empresa = row.entity0Al1.EMPRESA, 
				FatorPrecoBase = row.entity0.FATOR_PRECO_BASE, 
				Filial = row.entity0.FILIAL, 
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA, 
				Inativo = row.entity0.INATIVO, 
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA, 
				FiltroRep = ((("CODIGO_TAB_PRECO=" + row.entity0.CODIGO_TAB_PRECO) + "{#}FILIAL=") + row.entity0.FILIAL), 
				TabelaRep = "TABELAS_PRECO_FILIAL"});
			
			// Filters on the projected FiltroRep and TabelaRep come last and use the original
			// list, because those fields exist only after the projection.
			this.SetTabelasPrecoFilialBusinessFilter(ref query, entitySearchList);
			return query;
		}
		#endregion
		#region GetTabelasPrecoFilialByEntitySearchNoAssociations

		[Query(HasSideEffects = false)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same steps as GetTabelasPrecoFilialByEntitySearch apart from the operation names
		/// accepted by the guard; all wTabelasPrecoFilial searches go through this one.
		/// </summary>
		[Query(HasSideEffects = true)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{           
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTabelasPrecoFilialByEntitySearchNoAssociations,GetJsonTabelasPrecoFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

			List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPrecoFilial), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entityQueryExpression, objectParameterList, "", "it", 0);

			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
				entityQueryExpression = "true";

            IQueryable<TabelasPrecoFilial> query = this.ObjectContext.TABELAS_PRECO_FILIAL.Where(entityQueryExpression, objectParameterList.ToArray()).Select(entity0 => new {
                entity0 = entity0, 
                entity0Al1 = entity0.FILIAIS
            }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Select(row => new TabelasPrecoFilial {
				BloqAtualizacaoBase = row.entity0.BLOQ_ATUALIZACAO_BASE, 
				CodigoTabPreco = row.entity0.CODIGO_TAB_PRECO, 
				DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA, 
				Empresa = row.entity0Al1.EMPRESA, 
				FatorPrecoBase = row.entity0.FATOR_PRECO_BASE, 
				Filial = row.entity0.FILIAL, 
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA, 
				Inativo = row.entity0.INATIVO, 
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA, 
				FiltroRep = ((("CODIGO_TAB_PRECO=" + row.entity0.CODIGO_TAB_PRECO) + "{#}FILIAL=") + row.entity0.FILIAL), 
				TabelaRep = "TABELAS_PRECO_FILIAL"});
			
			this.SetTabelasPrecoFilialBusinessFilter(ref query, entitySearchList);
			return query;
		}
		#endregion
		
		/// <summary>
		/// Scans each EntitySearch for TabelasPrecoFilial for a Field expression naming FiltroRep
		/// or TabelaRep, by property name or by the expression text matched below, followed
		/// directly by an Operator and a Value. Each such triple adds a Where on the projected
		/// property. A null or empty value, a missing Operator or Value, or an operator outside ==,
		/// !=, Like, Contains, StartsWith and EndsWith adds nothing.
		/// </summary>
		[Ignore]
		private void SetTabelasPrecoFilialBusinessFilter(ref IQueryable<TabelasPrecoFilial> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			// An empty list returns the query untouched.
			if (entitySearchList.Count <= 0)
	          	return;

            // Percorre os filtros aplicados a esta entidade
            foreach (Beltaro.Tools.EntitySearch e in entitySearchList.Where(e => e.EntityName == "TabelasPrecoFilial"))
            {
            
				// Campos para filtros de usuario relacionado a este relacionamento
				foreach (Beltaro.Tools.EntitySearchExpression e1 in e.Expressions.Where(e1 => e1.Name == "Field" && (e1.Value.ToString() == "FiltroRep" || e1.Value.ToString() == "'CODIGO_TAB_PRECO=' + TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}FILIAL=' + TABELAS_PRECO_FILIAL.FILIAL")))
				{
					// IndexOf gives the Field's position so the next two expressions can be read
					// as operator and value; the bounds test stops a Field in either of the last
					// two places from reading past the end. With 5 expressions and the Field at
					// index 2, 2 + 2 = 4 < 5 passes.
					var expIndex = e.Expressions.IndexOf(e1);
					if (expIndex + 2 < e.Expressions.Count)
					{
						if ((e.Expressions[expIndex + 1].Name == "Operator") && (e.Expressions[expIndex + 2].Name == "Value"))
						{
							string op = e.Expressions[expIndex + 1].Value.ToString();
							object value = e.Expressions[expIndex + 2].Value;
							if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(value))
							{
								// Like is turned into a string method by its % signs: '%01%' gives
								// Contains '01', '%01' gives EndsWith '01', and '01%' or a plain
								// '01' gives StartsWith '01'. Every % is removed, inner ones
								// included, so 'A%B' becomes StartsWith 'AB', and a lone '%'
								// becomes Contains with an empty string.
								if (op == "Like")
								{
									string filterValue = value.ToString();
									if (Beltaro.Tools.StringExtension.Right(filterValue, 1) == "%" && Beltaro.Tools.StringExtension.Left(filterValue, 1) == "%")
									{
										filterValue = filterValue.Replace("%", "");
										op = "Contains";
									}
									else if (Beltaro.Tools.StringExtension.Left(filterValue, 1) == "%")
									{
										filterValue = filterValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										filterValue = filterValue.Replace("%", "");
										op = "StartsWith";
			                       	}
									value = (System.String)filterValue;
								}


                                // Each case copies the value into its own local before building
                                // the lambda, so the expression captures that local; the cast to
                                // string throws InvalidCastException when the value is not a
                                // string.
                                switch (op)
                                {
                                    case "==":
                                        var tmpFiltroRep1 = (System.String)value;
                                        query = query.Where(r => (System.String)r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (System.String)value;
                                        query = query.Where(r => (System.String)r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    case "Contains":
                                       var tmpFiltroRep7 = (System.String)value;
                                       query = query.Where(r => ((System.String)r.FiltroRep).Contains(tmpFiltroRep7));
                                       
                                       break;
                                    case "StartsWith":
                                       var tmpFiltroRep8 = (System.String)value;
                                       query = query.Where(r => ((System.String)r.FiltroRep).StartsWith(tmpFiltroRep8));
                                       break;
                                    case "EndsWith":
                                       var tmpFiltroRep9 = (System.String)value;
                                       
                                       query = query.Where(r => ((System.String)r.FiltroRep).EndsWith(tmpFiltroRep9));
                                       break;
									}
				                }
                			}
                		}
                	}
                

            	
				// Campos padrões para filtros de usuario relacionado a este relacionamento
				foreach (Beltaro.Tools.EntitySearchExpression e1 in e.Expressions.Where(e1 => e1.Name == "Field" && (e1.Value.ToString() == "TabelaRep" || e1.Value.ToString() == "'TABELAS_PRECO_FILIAL'")))
				{
					// TabelaRep goes through the same triple scan and operator mapping; since
					// TabelaRep is always 'TABELAS_PRECO_FILIAL' in these queries, each such
					// filter keeps every row or none.
					var expIndex = e.Expressions.IndexOf(e1);
					if (expIndex + 2 < e.Expressions.Count)
					{
						if ((e.Expressions[expIndex + 1].Name == "Operator") && (e.Expressions[expIndex + 2].Name == "Value"))
						{
							string op = e.Expressions[expIndex + 1].Value.ToString();
							object value = e.Expressions[expIndex + 2].Value;
							if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(value))
							{
								if (op == "Like")
								{
									string filterValue = value.ToString();
									if (Beltaro.Tools.StringExtension.Right(filterValue, 1) == "%" && Beltaro.Tools.StringExtension.Left(filterValue, 1) == "%")
									{
										filterValue = filterValue.Replace("%", "");
										op = "Contains";
									}
									else if (Beltaro.Tools.StringExtension.Left(filterValue, 1) == "%")
									{
										filterValue = filterValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										filterValue = filterValue.Replace("%", "");
										op = "StartsWith";
			                       	}
									value = (System.String)filterValue;
								}


                                switch (op)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (System.String)value;
                                        query = query.Where(r => (System.String)r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (System.String)value;
                                        query = query.Where(r => (System.String)r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    case "Contains":
                                       var tmpTabelaRep7 = (System.String)value;
                                       query = query.Where(r => ((System.String)r.TabelaRep).Contains(tmpTabelaRep7));
                                       
                                       break;
                                    case "StartsWith":
                                       var tmpTabelaRep8 = (System.String)value;
                                       query = query.Where(r => ((System.String)r.TabelaRep).StartsWith(tmpTabelaRep8));
                                       break;
                                    case "EndsWith":
                                       var tmpTabelaRep9 = (System.String)value;
                                       
                                       query = query.Where(r => ((System.String)r.TabelaRep).EndsWith(tmpTabelaRep9));
                                       break;
									}
				                }
                			}
                		}
                	}
                
           		}
		}

		#region GetwTabelasPrecoFilialByEntitySearch

		/// <summary>
		/// Side-effect-free alias whose name the wTabelasPrecoFilial ByEntitySearch guard accepts.
		/// </summary>
		[Query(HasSideEffects = false)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IEnumerable<wTabelasPrecoFilial> GetJsonwTabelasPrecoFilialByEntitySearch(string serializedEntitySearch)
		{
			return this.GetwTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<wTabelasPrecoFilial> GetwTabelasPrecoFilialByEntitySearch(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetwTabelasPrecoFilialByEntitySearch,GetJsonwTabelasPrecoFilialByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new wTabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}
                   
			// The list is parsed before FilterExpressionFields rewrites the string, so OnSearching
			// sees the wTabelasPrecoFilial terms while the nested search receives the rewritten
			// ones.
			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
            // Rewrites the search from wTabelasPrecoFilial to TabelasPrecoFilial with the listed
            // pairs, each of which has the same field name on both sides of the #.
            serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "wTabelasPrecoFilial", "TabelasPrecoFilial", 0, new string[] { "BloqAtualizacaoBase#BloqAtualizacaoBase", "CodigoTabPreco#CodigoTabPreco", "DataParaTransferencia#DataParaTransferencia", "Empresa#Empresa", "FatorPrecoBase#FatorPrecoBase", "Filial#Filial", "FiltroRep#FiltroRep", "GeraTabelaLoja#GeraTabelaLoja", "Inativo#Inativo", "PermiteGestaoLoja#PermiteGestaoLoja", "TabelaRep#TabelaRep" });
			
			// The nested service shares this context and copies IsSecure, as in
			// GetwTabelasPrecoFilial.
			LjEtlTabelasPrecoFilialDomainService domain = new LjEtlTabelasPrecoFilialDomainService(this.GetEDM(), this.Headers);
			domain.IsSecure = this.IsSecure;

			// The nested search supplies the SQL predicate, the DATA_PARA_TRANSFERENCIA ordering
			// and the FiltroRep and TabelaRep filters before the copy into wTabelasPrecoFilial.
			IQueryable<TabelasPrecoFilial> queryable = domain.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
			
			var query = queryable.Select(TabelasPrecoFilial_Rep1 => new wTabelasPrecoFilial {
				BloqAtualizacaoBase = TabelasPrecoFilial_Rep1.BloqAtualizacaoBase, 
				CodigoTabPreco = TabelasPrecoFilial_Rep1.CodigoTabPreco, 
				DataParaTransferencia = TabelasPrecoFilial_Rep1.DataParaTransferencia, 
				Empresa = TabelasPrecoFilial_Rep1.Empresa, 
				FatorPrecoBase = TabelasPrecoFilial_Rep1.FatorPrecoBase, 
				Filial = TabelasPrecoFilial_Rep1.Filial, 
				FiltroRep = TabelasPrecoFilial_Rep1.FiltroRep, 
				GeraTabelaLoja = TabelasPrecoFilial_Rep1.GeraTabelaLoja, 
				Inativo = TabelasPrecoFilial_Rep1.Inativo, 
				PermiteGestaoLoja = TabelasPrecoFilial_Rep1.PermiteGestaoLoja, 
				TabelaRep = TabelasPrecoFilial_Rep1.TabelaRep
			});
			
			// OnSearching gets false and the parsed list, whereas the NoAssociations variant
			// passes true.
			wTabelasPrecoFilial.OnSearching(ref query, false, entitySearchList);
			return query;
		}
		#endregion
		#region GetwTabelasPrecoFilialByEntitySearchNoAssociations
		
		[Query(HasSideEffects = false)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IEnumerable<wTabelasPrecoFilial> GetJsonwTabelasPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetwTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same as GetwTabelasPrecoFilialByEntitySearch except for its guard names and passing true
		/// to OnSearching.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<wTabelasPrecoFilial> GetwTabelasPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetwTabelasPrecoFilialByEntitySearchNoAssociations,GetJsonwTabelasPrecoFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new wTabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}
                   
			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
            serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "wTabelasPrecoFilial", "TabelasPrecoFilial", 0, new string[] { "BloqAtualizacaoBase#BloqAtualizacaoBase", "CodigoTabPreco#CodigoTabPreco", "DataParaTransferencia#DataParaTransferencia", "Empresa#Empresa", "FatorPrecoBase#FatorPrecoBase", "Filial#Filial", "FiltroRep#FiltroRep", "GeraTabelaLoja#GeraTabelaLoja", "Inativo#Inativo", "PermiteGestaoLoja#PermiteGestaoLoja", "TabelaRep#TabelaRep" });
			
			LjEtlTabelasPrecoFilialDomainService domain = new LjEtlTabelasPrecoFilialDomainService(this.GetEDM(), this.Headers);
			domain.IsSecure = this.IsSecure;

			IQueryable<TabelasPrecoFilial> queryable = domain.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
			
			var query = queryable.Select(TabelasPrecoFilial_Rep1 => new wTabelasPrecoFilial {
				BloqAtualizacaoBase = TabelasPrecoFilial_Rep1.BloqAtualizacaoBase, 
				CodigoTabPreco = TabelasPrecoFilial_Rep1.CodigoTabPreco, 
				DataParaTransferencia = TabelasPrecoFilial_Rep1.DataParaTransferencia, 
				Empresa = TabelasPrecoFilial_Rep1.Empresa, 
				FatorPrecoBase = TabelasPrecoFilial_Rep1.FatorPrecoBase, 
				Filial = TabelasPrecoFilial_Rep1.Filial, 
				FiltroRep = TabelasPrecoFilial_Rep1.FiltroRep, 
				GeraTabelaLoja = TabelasPrecoFilial_Rep1.GeraTabelaLoja, 
				Inativo = TabelasPrecoFilial_Rep1.Inativo, 
				PermiteGestaoLoja = TabelasPrecoFilial_Rep1.PermiteGestaoLoja, 
				TabelaRep = TabelasPrecoFilial_Rep1.TabelaRep
			});
			
			wTabelasPrecoFilial.OnSearching(ref query, true, entitySearchList);
			return query;
		}
		#endregion
		#endregion

		#region GetPaged


		#region GetTabelasPrecoFilial Methods

		/// <summary>
		/// Side-effect-free alias whose name the paged guard accepts.
		/// </summary>
		[Query(HasSideEffects = false)]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		[TabelasPrecoFilialQueryCustomAuthorization]
		public IQueryable<TabelasPrecoFilial> GetJsonPagedTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedTabelasPrecoFilial(serializedEntitySearch, skip, take);
		}
		
		[Query(HasSideEffects = true)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetPagedTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
        {                                                                                                            
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetPagedTabelasPrecoFilial,GetJsonPagedTabelasPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

			List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPrecoFilial), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entityQueryExpression, objectParameterList, "", "it", 0);

			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
				entityQueryExpression = "true";

			// Paging orders by CODIGO_TAB_PRECO then FILIAL rather than by date, which gives Skip
			// and Take a fixed order; LINQ to Entities also rejects Skip on an unordered query.
			IQueryable<TabelasPrecoFilial> query = this.ObjectContext.TABELAS_PRECO_FILIAL.Where(entityQueryExpression, objectParameterList.ToArray()).Select(entity0 => new {
                entity0 = entity0, 
                entity0Al1 = entity0.FILIAIS
            }).OrderBy(row => row.entity0.CODIGO_TAB_PRECO).ThenBy(row => row.entity0.FILIAL).Select(row => new TabelasPrecoFilial {
				BloqAtualizacaoBase = row.entity0.BLOQ_ATUALIZACAO_BASE, 
				CodigoTabPreco = row.entity0.CODIGO_TAB_PRECO, 
				DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA, 
				Empresa = row.entity0Al1.EMPRESA, 
				FatorPrecoBase = row.entity0.FATOR_PRECO_BASE, 
				Filial = row.entity0.FILIAL, 
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA, 
				Inativo = row.entity0.INATIVO, 
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA, 
				FiltroRep = ((("CODIGO_TAB_PRECO=" + row.entity0.CODIGO_TAB_PRECO) + "{#}FILIAL=") + row.entity0.FILIAL), 
				TabelaRep = "TABELAS_PRECO_FILIAL"});
			this.SetTabelasPrecoFilialBusinessFilter(ref query, entitySearchList);
			// Skip and Take come after the business filter, so pages count only rows that passed
			// it: skip 20 with take 10 returns filtered rows 21 to 30.
			query = query.Skip(skip).Take(take);
			
			return query;
        }

		/// <summary>
		/// Counts rows that match the SQL predicate, built the same way as in the paged query;
		/// projecting to the constant 1 drops the ordering and field list, so the database only has
		/// to count.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public int GetTabelasPrecoFilialCounting(string serializedEntitySearch)
		{           
			if (!IsSecure)
			{
                // Only its own name is accepted, since this operation has no Json alias.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTabelasPrecoFilialCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

			List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPrecoFilial), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entityQueryExpression, objectParameterList, "", "it", 0);

			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
				entityQueryExpression = "true";

            var entity = this.ObjectContext.TABELAS_PRECO_FILIAL.Where(entityQueryExpression, objectParameterList.ToArray()).Select(entity0 => new {
                entity0 = entity0, 
                entity0Al1 = entity0.FILIAIS
            }).Select(row => 1);

			return entity.Count();
        }
		#endregion

		#region GetwTabelasPrecoFilial Methods
		
		/// <summary>
		/// Side-effect-free alias whose name the wTabelasPrecoFilial paged guard accepts.
		/// </summary>
		[Query(HasSideEffects = false)]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		public IEnumerable<wTabelasPrecoFilial> GetJsonPagedwTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedwTabelasPrecoFilial(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[wTabelasPrecoFilialQueryCustomAuthorization]
		[wTabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<wTabelasPrecoFilial> GetPagedwTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
        {                                                                                                            
			if (!IsSecure)
			{
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetPagedwTabelasPrecoFilial,GetJsonPagedwTabelasPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
               		AuthorizationResult authResult = new wTabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    	throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
				}
			}

			// Parsed before the rewrite, as in GetwTabelasPrecoFilialByEntitySearch, so
			// OnSearching sees the untranslated terms.
			List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			
            serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "wTabelasPrecoFilial", "TabelasPrecoFilial", 0, new string[] { "BloqAtualizacaoBase#BloqAtualizacaoBase", "CodigoTabPreco#CodigoTabPreco", "DataParaTransferencia#DataParaTransferencia", "Empresa#Empresa", "FatorPrecoBase#FatorPrecoBase", "Filial#Filial", "FiltroRep#FiltroRep", "GeraTabelaLoja#GeraTabelaLoja", "Inativo#Inativo", "PermiteGestaoLoja#PermiteGestaoLoja", "TabelaRep#TabelaRep" });
			
			LjEtlTabelasPrecoFilialDomainService domain = new LjEtlTabelasPrecoFilialDomainService(this.GetEDM(), this.Headers);
			domain.IsSecure = this.IsSecure;

			// Reordering the nested result by CodigoTabPreco then Filial replaces its date order,
			// so pages follow the same order as GetPagedTabelasPrecoFilial.
			IQueryable<TabelasPrecoFilial> queryable = domain.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(TabelasPrecoFilial_Rep1 => TabelasPrecoFilial_Rep1.CodigoTabPreco).ThenBy(TabelasPrecoFilial_Rep1 => TabelasPrecoFilial_Rep1.Filial);
			
			var query = queryable.Select(TabelasPrecoFilial_Rep1 => new wTabelasPrecoFilial {
				BloqAtualizacaoBase = TabelasPrecoFilial_Rep1.BloqAtualizacaoBase, 
				CodigoTabPreco = TabelasPrecoFilial_Rep1.CodigoTabPreco, 
				DataParaTransferencia = TabelasPrecoFilial_Rep1.DataParaTransferencia, 
				Empresa = TabelasPrecoFilial_Rep1.Empresa, 
				FatorPrecoBase = TabelasPrecoFilial_Rep1.FatorPrecoBase, 
				Filial = TabelasPrecoFilial_Rep1.Filial, 
				FiltroRep = TabelasPrecoFilial_Rep1.FiltroRep, 
				GeraTabelaLoja = TabelasPrecoFilial_Rep1.GeraTabelaLoja, 
				Inativo = TabelasPrecoFilial_Rep1.Inativo, 
				PermiteGestaoLoja = TabelasPrecoFilial_Rep1.PermiteGestaoLoja, 
				TabelaRep = TabelasPrecoFilial_Rep1.TabelaRep
			}).Skip(skip).Take(take);
			
			// OnSearching receives the query with Skip and Take already applied, and true for its
			// flag.
			wTabelasPrecoFilial.OnSearching(ref query, true, entitySearchList);
			return query;
        }
		
		[Invoke(HasSideEffects = true)]
		public int GetwTabelasPrecoFilialCounting(string serializedEntitySearch)
		{
			return 1;
			
		}
		#endregion
		#endregion
	}
	#endregion
}
