/*
 * Exposes query operations that turn a serialized list of EntitySearch criteria into an Entity SQL
 * where clause with parameters, filter the ETL file or process tables with it, and project the
 * rows into LjEtlArquivo or LjEtlProcesso objects. Each full query method may first run its Auto
 * authorization attribute by hand and then sets the shared IsSecure flag, so later calls on the
 * same service instance skip that check. The Json methods only return another method's query under
 * a side-effect-free QueryAttribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;

using SolsaDex.EDM;
using Beltaro.Tools;

using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

namespace Beltaro.ETL9003.BO.Monitor
{
	public partial class MonitorDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
	{
		
		/// <summary>
		/// Returns file records with their process records nested; the query is deferred, so
		/// filtering and projection run only when the caller enumerates it.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
		[LjEtlArquivoQueryCustomAuthorization()]
		[LjEtlArquivoQueryCustomAuthorizationAuto()]
		public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearch(string serializedEntitySearch)
		{
			if(!IsSecure)
			{	
				// The manual check runs only when a context is missing or the current operation is
				// neither of the two listed names; wrapping the name in commas stops partial
				// matches, so "GetLjEtlArquivo" becomes ",GetLjEtlArquivo," and is not found.
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetLjEtlArquivoByEntitySearch,GetJsonLjEtlArquivoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
				{
					LjEtlArquivoQueryCustomAuthorizationAutoAttribute ljEtlArquivoQueryCustomAuthorizationAutoAttribute = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute();
					var result = (AuthorizationResult) ljEtlArquivoQueryCustomAuthorizationAutoAttribute.Authorize(this);
					if(result!=AuthorizationResult.Allowed)
					{
					    // A denied result stops the query before any SQL is built, carrying the
					    // authorization's own message.
					    throw new DomainException(result.ErrorMessage);
					}
					// IsSecure stays true for the instance, so any later query on it skips this
					// block.
					IsSecure = true;
				}
			}
		
			// A null or empty input yields an empty criteria list, which leaves no filter.
			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereQuery = String.Empty;
			var parameters = new List<ObjectParameter>();
			var parentAlias = "";
			// "it" is the default Entity SQL alias of an ObjectQuery, so generated predicates must
			// refer to columns as it.COLUMN.
			var currentAlias = "it";
			// The criteria are rewritten against the LjEtlArquivo type before the where text is
			// built.
			var specializedEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjEtlArquivo), true);
			specializedEntityList.GetEntityQueryExpression(ref whereQuery, parameters, parentAlias, currentAlias, 0);
			// With no criteria the predicate "true" keeps Where valid and returns every row.
			if(whereQuery.IsNullOrEmpty()){whereQuery = "true";}
			ObjectQuery<LJ_ETL_ARQUIVO> entityQuery = this.ObjectContext.LJ_ETL_ARQUIVO.Where(whereQuery, parameters.ToArray());
			
			// Each file gets a correlated subquery on ID_ETL_ARQUIVO filling LjEtlProcessoList, so
			// a file with no processes gets an empty list.
			return entityQuery.Select(entity0 => new LjEtlArquivo{
				CodigoFilial = entity0.CODIGO_FILIAL_FK, 
				DataHoraCriacao = entity0.DATA_HORA_CRIACAO, 
				DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO, 
				IdEtlArquivo = entity0.ID_ETL_ARQUIVO, 
				IdEtlTipo = entity0.ID_ETL_TIPO, 
				IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE, 
				PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM, 
				Processado = entity0.PROCESSADO, 
				Versao = entity0.VERSAO, 
				XmlArquivo = entity0.XML_ARQUIVO, 
				LjEtlProcessoList = this.ObjectContext.LJ_ETL_PROCESSO.Where(entity1 => (entity1.ID_ETL_ARQUIVO == entity0.ID_ETL_ARQUIVO)).Select(entity1 => new LjEtlProcesso{
					CodRetorno = entity1.COD_RETORNO, 
					CriticaProcesso = entity1.CRITICA_PROCESSO, 
					DataHoraProcesso = entity1.DATA_HORA_PROCESSO, 
					IdEtlArquivo = entity1.ID_ETL_ARQUIVO, 
					IdEtlProcesso = entity1.ID_ETL_PROCESSO}
				)
			});
		}
		
		
		[LjEtlProcessoQueryCustomAuthorizationAuto()]
		[LjEtlProcessoQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearch(string serializedEntitySearch)
		{
			// Returns the same query but under a QueryAttribute with HasSideEffects=false.
			return GetLjEtlProcessoByEntitySearch(serializedEntitySearch);
		}

		[LjEtlProcessoQueryCustomAuthorizationAuto()]
		[LjEtlProcessoQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects=true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearch(string serializedEntitySearch)
		{
			if(!IsSecure)
			{	
				// Same comma-wrapped name test as for files, checked against the two process
				// operation names.
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetLjEtlProcessoByEntitySearch,GetJsonLjEtlProcessoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
				{
					LjEtlProcessoQueryCustomAuthorizationAutoAttribute ljEtlProcessoQueryCustomAuthorizationAutoAttribute = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute();
					var result = (AuthorizationResult) ljEtlProcessoQueryCustomAuthorizationAutoAttribute.Authorize(this);
					if(result!=AuthorizationResult.Allowed)
					{
					    throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
		
			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereQuery = String.Empty;
			var parameters = new List<ObjectParameter>();
			var parentAlias = "";
			var currentAlias = "it";
			var specializedEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjEtlProcesso), true);
			specializedEntityList.GetEntityQueryExpression(ref whereQuery, parameters, parentAlias, currentAlias, 0);
			// No criteria means the "true" predicate and an unfiltered process table.
			if(whereQuery.IsNullOrEmpty()){whereQuery = "true";}
			ObjectQuery<LJ_ETL_PROCESSO> entityQuery = this.ObjectContext.LJ_ETL_PROCESSO.Where(whereQuery, parameters.ToArray());
			
			// Unlike the file query, this projection has no nested collection.
			return entityQuery.Select(entity0 => new LjEtlProcesso{
				CodRetorno = entity0.COD_RETORNO, 
				CriticaProcesso = entity0.CRITICA_PROCESSO, 
				DataHoraProcesso = entity0.DATA_HORA_PROCESSO, 
				IdEtlArquivo = entity0.ID_ETL_ARQUIVO, 
				IdEtlProcesso = entity0.ID_ETL_PROCESSO}
			);
		}
		
		[LjEtlArquivoQueryCustomAuthorization()]
		[LjEtlArquivoQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Returns the NoAssociations query unchanged, under HasSideEffects=false.
			return GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
	}
}
