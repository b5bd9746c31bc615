/*
 * Adds query operations for repair items and their motives that project table rows into entities
 * without related data, plus search-by-id and search-by-example lookups. The two no-association
 * queries run a selection authorization check first, guarded by the shared IsSecure flag so a
 * service instance performs it at most once. Search-by-id works in two steps: AddEntitySearchId
 * stores a serialized search definition in a web cache under a Guid, and a later ByEntitySearchId
 * query reads it back and hands it to the matching ByEntitySearch query. By-example methods build
 * that same kind of string from an example entity and reuse the same ByEntitySearch queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
	public partial class LjEtlLojaConsertoDomainService
	{
		/// <summary>
		/// With HasSideEffects set to true, RIA Services exposes this query as a POST operation
		/// instead of a GET.
		/// </summary>
		[LojaConsertoItemQueryCustomAuthorizationAuto]
		[LojaConsertoItemQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaConsertoItem> GetLojaConsertoItemNoAssociations()
		{
			{
				// The check runs when IsSecure is still false, and then only if there is no
				// authorization context or the current operation is neither this query nor its
				// Json wrapper.
				if (!IsSecure)
				{
					{ //Begin: Seguranca selecao
						// Verifica se a assinatura do serverice possui a chamada para o método atual
                        if (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && 
                            (",GetLojaConsertoItemNoAssociations,GetJsonLojaConsertoItemNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) // Ação não possui atributos personalizados de seleção

						{
							// The operation name is wrapped in commas before the lookup so only
							// whole names match; for example ",GetLojaConsertoItemNoAssociations,"
							// is found in the list, while a shorter name that is merely a
							// substring of a listed name is not.
							var authorizationResult = new LojaConsertoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
							// Any result other than Allowed throws, so the query is never built.
							if (authorizationResult != AuthorizationResult.Allowed)
								throw new DomainException(authorizationResult.ErrorMessage);
							// Later calls on this same instance skip the whole check because
							// IsSecure is now true.
							IsSecure = true;							
						}
					} // End: Seguranca selecao
				}
					
			}
			
            // The query is deferred and copies only scalar columns into new entities, with no
            // navigation data, so filters or paging the caller adds are run by the database when
            // it is enumerated.
            var ret =  from entity0 in this.ObjectContext.LOJA_CONSERTO_ITEM
						select new LojaConsertoItem()
						{
							ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
							CodigoFilial = entity0.CODIGO_FILIAL,
							CorProdutoFk = entity0.COR_PRODUTO_FK,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							DataRetornoReal = entity0.DATA_RETORNO_REAL,
							DescItemConserto = entity0.DESC_ITEM_CONSERTO,
							ItemConserto = entity0.ITEM_CONSERTO,
							NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO,
							NfNumeroRemessa = entity0.NF_NUMERO_REMESSA,
							Obs = entity0.OBS,
							PrecoLiquido = entity0.PRECO_LIQUIDO,
							PrevisaoRetorno = entity0.PREVISAO_RETORNO,
							ProdutoFk = entity0.PRODUTO_FK,
							Protocolo = entity0.PROTOCOLO,
							Qtde = entity0.QTDE,
							SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO,
							SerieNfRemessa = entity0.SERIE_NF_REMESSA,
							StatusConsertoFk = entity0.STATUS_CONSERTO_FK,
							Tamanho = entity0.TAMANHO
						};
            return ret;
			
		}
	   
	 
		/// <summary>
		/// This is the same query exposed with HasSideEffects false, so RIA Services can call it as
		/// a GET.
		/// </summary>
		[LojaConsertoItemMotivoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		[LojaConsertoItemMotivoQueryCustomAuthorizationAuto()]
		public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivoNoAssociations()
		{
			// The inner method still checks IsSecure; because this method's name is in its comma
			// list, the inner auto check is skipped whenever an authorization context and
			// operation are present.
			return this.GetLojaConsertoItemMotivoNoAssociations();
		}

		[LojaConsertoItemMotivoQueryCustomAuthorization()]
		[LojaConsertoItemMotivoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoNoAssociations()
		{
			{
				if (!IsSecure)
				{
					{ //Begin: Seguranca selecao
						// Verifica se a assinatura do serverice possui a chamada para o método atual
                        if (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && 
                            (",GetLojaConsertoItemMotivoNoAssociations,GetJsonLojaConsertoItemMotivoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) // Ação não possui atributos personalizados de seleção

						{
							var authorizationResult = new LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != AuthorizationResult.Allowed)
								throw new DomainException(authorizationResult.ErrorMessage);
							IsSecure = true;							
						}
					} // End: Seguranca selecao
				}
					
			}
			
            // As with repair items, only scalar columns are projected into new entities and the
            // query stays deferred.
            var ret =  from entity0 in this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
						select new LojaConsertoItemMotivo()
						{
							ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
							CodigoFilial = entity0.CODIGO_FILIAL,
							CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							ItemConserto = entity0.ITEM_CONSERTO,
							Protocolo = entity0.PROTOCOLO
						};
            return ret;
		}

		#region Pesquisa Autocontida

		/// <summary>
		/// Stores a search definition so later ByEntitySearchId queries can refer to it by Guid
		/// instead of resending the text.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's default string form, which every lookup below rebuilds in
			// exactly the same way.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached definition; after this the ByEntitySearchId queries for this Guid
			// get null back from the cache.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaConserto> GetLojaConsertoByEntitySearchId(Guid entitySearchId)
		{
			
			// The cast with as gives null when the entry is missing, expired or not a string, and
			// that null is passed on unchanged.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			return GetLojaConsertoByEntitySearch(entitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearchId(Guid entitySearchId)
		{
			
			// Same lookup as above: a missing or non-string entry becomes null.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			return GetLojaConsertoItemByEntitySearch(entitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearchId(Guid entitySearchId)
		{
			
			// Same lookup as above: a missing or non-string entry becomes null.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			return GetLojaConsertoItemMotivoByEntitySearch(entitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaConserto> GetLojaConsertoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			
			// Same cache lookup, but the definition goes to the query that leaves out related
			// data.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			return GetLojaConsertoByEntitySearchNoAssociations(entitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			
			// Same cache lookup, but the definition goes to the query that leaves out related
			// data.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			return GetLojaConsertoItemByEntitySearchNoAssociations(entitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			
			// Same cache lookup, but the definition goes to the query that leaves out related
			// data.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			return GetLojaConsertoItemMotivoByEntitySearchNoAssociations(entitySearchDefinition);
		}

		#endregion Pesquisa Autocontida

		#region Pesquisa Autocontida

		/// <summary>
		/// Ignore keeps this method out of the operations RIA Services publishes, so it can only be
		/// called from server code.
		/// </summary>
		[Ignore()]
		public IEnumerable<LojaConserto> GetLojaConsertoByExample(LojaConserto entity)
		{
			// The example entity is read into a list of EntitySearch criteria, then serialized to
			// the string form that the ByEntitySearch queries take.
			var searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
			return GetLojaConsertoByEntitySearch(entitySearchDefinition);
		}

		[Ignore()]
		public IEnumerable<LojaConsertoItem> GetLojaConsertoItemByExample(LojaConsertoItem entity)
		{
			var searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
			return GetLojaConsertoItemByEntitySearch(entitySearchDefinition);
		}

		[Ignore()]
		public IEnumerable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByExample(LojaConsertoItemMotivo entity)
		{
			var searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
			return GetLojaConsertoItemMotivoByEntitySearch(entitySearchDefinition);
		}

		/// <summary>
		/// This works like the by-example search above, but it calls the query that leaves out
		/// related data.
		/// </summary>
		[Ignore()]
		public IEnumerable<LojaConserto> GetLojaConsertoByExampleNoAssociations(LojaConserto entity)
		{
			var searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
			return GetLojaConsertoByEntitySearchNoAssociations(entitySearchDefinition);
		}

		[Ignore()]
		public IEnumerable<LojaConsertoItem> GetLojaConsertoItemByExampleNoAssociations(LojaConsertoItem entity)
		{
			var searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
			return GetLojaConsertoItemByEntitySearchNoAssociations(entitySearchDefinition);
		}

		[Ignore()]
		public IEnumerable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByExampleNoAssociations(LojaConsertoItemMotivo entity)
		{
			var searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
			return GetLojaConsertoItemMotivoByEntitySearchNoAssociations(entitySearchDefinition);
		}

		#endregion Pesquisa Autocontida

		/// <summary>
		/// This Json entry point has no side effects and passes the serialized search straight to
		/// the main ByEntitySearch query.
		/// </summary>
		[LojaConsertoQueryCustomAuthorization]
		[LojaConsertoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaConserto> GetJsonLojaConsertoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLojaConsertoByEntitySearch(serializedEntitySearch);
		}

    }
}
