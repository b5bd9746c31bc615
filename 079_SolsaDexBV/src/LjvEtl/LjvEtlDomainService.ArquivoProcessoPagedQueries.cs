/*
 * Builds paged, filtered queries for ETL file records and their processing records, projecting the
 * stored rows into the LjEtlArquivo and LjEtlProcesso entities. Each method checks authorization
 * and then turns the serialized search list and an optional JSON-style rule expression into one
 * string predicate with a shared parameter list. It then applies that predicate to the table,
 * orders by primary key, projects and pages. The IsSecure flag is shared across the service
 * instance, so once one method passes its check, later calls on that instance skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtl
{
	#region Classe de serviço de domínio
	public partial class LjvEtlDomainService : DomainService, IDataServiceContext
	{
		[LjEtlArquivoQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjEtlArquivo> GetPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The check runs only when no earlier call set IsSecure and the current operation is
			// not this method itself.
			if (!IsSecure && 
				!(ServiceContext?.Operation != null && ServiceContext.Operation.Name == "GetPagedLjEtlArquivo"))
			{
				var authorization = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				// Marks the instance as authorized, so any later query through this service skips
				// the check.
				IsSecure = true;
			}
			#region Montar filtro e ordenação
			// A null or empty string yields an empty list, so no filter clauses are produced.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() 
									? new List<EntitySearch>() 
									: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereExpression = String.Empty;
			var parameterList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchforFilding = entitySearch.ReplaceFieldToFilterDataKey(typeof(LjEtlArquivo));
			// Appends clauses to whereExpression and adds their parameters to parameterList; the
			// rule expression below adds to the same list.
			entitySearchforFilding.GetEntityQueryExpression(ref whereExpression, parameterList);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jsfromRules = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
				// Rule clauses are joined with " And ", so both filter sources must match.
				if (!jsfromRules.IsNullOrEmpty())
					whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jsfromRules;
			}
			// "true" keeps the string predicate valid when there are no filters, so every row
			// matches.
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";
			#endregion

			var queryExpressionGenerated =
			DbContext.LJ_ETL_ARQUIVO.Where(whereExpression, parameterList.ToArray())

				.OrderBy(entity0 => entity0.ID_ETL_ARQUIVO)
				.Select(entity0 => new LjEtlArquivo
				{
					Processado = entity0.PROCESSADO, 
					Versao = entity0.VERSAO, 
					PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM, 
					CodigoFilial = entity0.CODIGO_FILIAL, 
					IdEtlTipo = entity0.LJ_LX_ETL_TIPO.ID_ETL_TIPO, 
					DataHoraCriacao = entity0.DATA_HORA_CRIACAO, 
					IdEtlArquivo = entity0.ID_ETL_ARQUIVO, 
					DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
					IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
					XmlArquivo = entity0.XML_ARQUIVO,
				}).Skip(skip).Take(take);
			// The query is deferred and runs only when enumerated.
			return queryExpressionGenerated;
		}

		/// <summary>
		/// Mirrors GetPagedLjEtlArquivo for processing records and has its own authorization
		/// attribute.
		/// </summary>
		[LjEtlProcessoQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjEtlProcesso> GetPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if (!IsSecure && 
				!(ServiceContext?.Operation != null && ServiceContext.Operation.Name == "GetPagedLjEtlProcesso"))
			{
				var authorization = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				IsSecure = true;
			}
			#region Montar filtro e ordenação
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() 
									? new List<EntitySearch>() 
									: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereExpression = String.Empty;
			var parameterList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchforFilding = entitySearch.ReplaceFieldToFilterDataKey(typeof(LjEtlProcesso));
			entitySearchforFilding.GetEntityQueryExpression(ref whereExpression, parameterList);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jsfromRules = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
				if (!jsfromRules.IsNullOrEmpty())
					whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jsfromRules;
			}
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";
			#endregion

			var queryExpressionGenerated =
			DbContext.LJ_ETL_PROCESSO.Where(whereExpression, parameterList.ToArray())

				.OrderBy(entity0 => entity0.ID_ETL_PROCESSO)
				.Select(entity0 => new LjEtlProcesso
				{
					CodRetorno = entity0.COD_RETORNO, 
					CriticaProcesso = entity0.CRITICA_PROCESSO, 
					DataHoraProcesso = entity0.DATA_HORA_PROCESSO, 
					IdEtlArquivo = entity0.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO, 
					IdEtlProcesso = entity0.ID_ETL_PROCESSO,
				}).Skip(skip).Take(take);
			return queryExpressionGenerated;
		}

	}
	#endregion
}
