/*
 * Builds read-only queries for a domain service whose public methods the hosting exposes as
 * operations. One query filters the W_ETL_PRODUTOS_PRECO_FILIAL set and projects each row into a
 * WEtlProdutosPrecoFilial, adding a key string and a table name. The search-id operations let a
 * client store a serialized search definition in a web cache under a Guid, then run queries that
 * read it back and hand it to the matching ByEntitySearch method. The by-example methods turn a
 * filled-in entity into EntitySearch criteria and serialize them into that same string form.
 * AddEntitySearchId has to run before a ByEntitySearchId query can find its definition, and
 * RemoveEntitySearchId deletes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections;

// The LjEtlProdutosPrecoFilial2DomainService class encapsulates the application logic to
// surface POS9531 entities to clients.  Public methods of this
// class are automatically exposed as service operations and
// properties of public entity types are automatically exposed as
// data contracts.
// ReSharper disable once CheckNamespace
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Returns a flat projection without associations, and checks authorization inline at most
		/// once per service instance through IsSecure.
		/// </summary>
		[WEtlProdutosPrecoFilialQueryCustomAuthorization]
		[WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialNoAssociations()
		{
			// The check is skipped when IsSecure is already set or there is no
			// AuthorizationContext. The operation name is wrapped in commas so that only a whole
			// name in the list matches. For example, ",NoAssociations," is not found, because the
			// listed name has "l" before that text, not a comma.
			if (!IsSecure && this.AuthorizationContext != null)
				if (this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWEtlProdutosPrecoFilialNoAssociations,GetJsonWEtlProdutosPrecoFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					// The automatic attribute is run by hand for any other operation that reaches
					// this method.
					var authorizationResult = new WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// Set only after a successful check, so later calls on this instance skip the
					// check entirely.
					IsSecure = true;
				}

			// Keeps only rows with ENVIA_LOJA_VAREJO true and either TIPO_STATUS_PRODUTO equal to
			// 3 or INATIVO true. A row with the flag true, status 1 and INATIVO false is dropped.
			// FiltroRep joins the four columns CODIGO_TAB_PRECO, COR_PRODUTO, FILIAL and PRODUTO
			// as NAME=value pairs separated by {#}.
			var qr = ObjectContext.W_ETL_PRODUTOS_PRECO_FILIAL.Where(entity0 => entity0.ENVIA_LOJA_VAREJO && (entity0.TIPO_STATUS_PRODUTO == 3 || entity0.INATIVO))
				.Select(entity0 => new WEtlProdutosPrecoFilial
								{
									CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
									CorProduto = entity0.COR_PRODUTO,
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
									EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
									FatorPrecoBase = entity0.FATOR_PRECO_BASE,
									Filial = entity0.FILIAL,
									FimPromocao = entity0.FIM_PROMOCAO,
									Inativo = entity0.INATIVO,
									InicioPromocao = entity0.INICIO_PROMOCAO,
									LxHash = entity0.LX_HASH,
									LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
									MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
									Preco1 = entity0.PRECO1,
									Preco2 = entity0.PRECO2,
									Preco3 = entity0.PRECO3,
									Preco4 = entity0.PRECO4,
									PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
									PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
									PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
									PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
									Produto = entity0.PRODUTO,
									PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
									RedeLojas = entity0.REDE_LOJAS,
									TipoStatusProduto = entity0.TIPO_STATUS_PRODUTO,
									FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
									TabelaRep = "PRODUTOS_PRECO_FILIAL"
								});
			// The query is passed by ref, so OnSearching can replace it before it is returned.
			// Nothing runs against the database until the caller enumerates the result.
			WEtlProdutosPrecoFilial.OnSearching(ref qr, true, null);
			return qr;
		}

		/// <summary>
		/// The Guid's string form is the cache key, so the same Guid has to be used later to query
		/// or remove the entry.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the entry stored under the same key that AddEntitySearchId wrote.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}				 

		/// <summary>
		/// Each ByEntitySearchId query below follows one pattern: read the cached definition, then
		/// delegate to the ByEntitySearch method for its own entity and association variant.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialByEntitySearchId(System.Guid entitySearchId)
		{
			// The as cast turns a missing entry, or a value that is not a string, into null, and
			// that null is passed on unchanged.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Same lookup as above, routed to the log entity's search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearchId(System.Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetProdutosPrecoFilialLogByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Delegates to the variant that does not include associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		[Query(HasSideEffects = true)]
		public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// The cached definition is interpreted by the WEtlProdutosPrecoFilial search rather than
		/// by the ProdutosPrecoFilial search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialByEntitySearchId(System.Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}


		/// <summary>
		/// Ignore keeps these helpers from being exposed as service operations. Each one converts
		/// the example entity into a list of EntitySearch criteria, serializes the list to a
		/// string, and reuses the ByEntitySearch path, so example searches and cached searches
		/// share one parser.
		/// </summary>
		[Ignore]
		public IEnumerable<ProdutosPrecoFilial> GetProdutosPrecoFilialByExample(ProdutosPrecoFilial entity)
		{
			var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
			return GetProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
		}
		[Ignore]
		public IEnumerable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByExample(ProdutosPrecoFilialLog entity)
		{
			var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
			return GetProdutosPrecoFilialLogByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same steps as the method above, routed to the variant without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<ProdutosPrecoFilial> GetProdutosPrecoFilialByExampleNoAssociations(ProdutosPrecoFilial entity)
		{
			var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
			return GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		[Ignore]
		public IEnumerable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByExampleNoAssociations(ProdutosPrecoFilialLog entity)
		{
			var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
			return GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same steps for WEtlProdutosPrecoFilial. The result comes from the ByEntitySearch method,
		/// not from the filtered NoAssociations query above.
		/// </summary>
		[Ignore]
		public IEnumerable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialByExample(WEtlProdutosPrecoFilial entity)
		{
			var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
			return GetWEtlProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialByExampleNoAssociations(WEtlProdutosPrecoFilial entity)
		{
			var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
			return GetWEtlProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// A thin pass-through that carries its own authorization attributes and is marked as
		/// having no side effects. The search string is supplied directly by the caller instead of
		/// being read from the cache.
		/// </summary>
		[ProdutosPrecoFilialQueryCustomAuthorization]
		[ProdutosPrecoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilialByEntitySearch(string serializedEntitySearch)
		{
			return GetProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
		}
	}
}
