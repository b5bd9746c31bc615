/*
 * Builds filtered, authorization-scoped queries over two attendance child tables, one for
 * loyalty-program credit/debit rows and one for campaign promotion rows, and projects them into
 * Etl05 and Etl06 result types. Both methods follow the same path. First, an optional
 * authorization check. Then the serialized EntitySearch list and an optional JSON filter are
 * turned into one Entity SQL predicate with parameters and applied to the table. Next, rows are
 * restricted by the parent attendance's Gpecon when that control is on. The returned IQueryable is
 * deferred, so nothing runs against the database until the caller enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV;

#region Partial Namespaces
namespace SolsaDex.BV.LjvEtlAtendimento {
	public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext {
		/// <summary>
		/// Returns the collection of Etl05_LjvAtendimentoFidelidade entities from the database using the search conditions.
		/// </summary>
		/// <returns>An Etl05_LjvAtendimentoFidelidade entity collection</returns>
		[Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAuto, IgnoreAttribute]
		public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			AuthorizationResult authResult;
			// The custom authorization attribute is run here only when IsSecure is still false and
			// either no AuthorizationContext exists or the current service operation is not this
			// method.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl05_LjvAtendimentoFidelidadeByEntitySearch"))) {
				authResult = new Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				// Setting IsSecure skips this check in later calls on the same service instance,
				// including calls to the sibling method below.
				IsSecure = true;
			}
			// A null or empty string yields an empty search list rather than a deserialization
			// call, so an empty search produces no filter from this source.
			var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var filterCommand = string.Empty;
			var parameters = new List<ObjectParameter>();
			// Excluded filters are adjusted in the list before the field names are mapped, so the
			// mapping sees the adjusted list.
			EntitySearch.AdjustExcludedFilters(searchParameters, GetExcludedFilters());
			var modifiedSearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(Etl05_LjvAtendimentoFidelidade), true);
			// This fills filterCommand through the ref argument and adds its values to parameters.
			// The same list is later given to the JSON converter, so both sources feed one Where
			// call.
			DbContextExtensions.GetEntityQueryExpression(modifiedSearchParameters, ref filterCommand, parameters);

			// Adiciona filtro a partir do filtro JSON da pesquisa de tabela.
			if (!jEntitySearch.IsNullOrEmpty()) {
				// The JSON filter is converted against the service's EDM. Its predicate is joined
				// to any existing one with " And ". For example, predicates A and B give "A And
				// B", and only B gives "B".
				var jEntitySearchEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchEntitySql.IsNullOrEmpty())
					filterCommand += (filterCommand.IsNullOrEmpty() ? "" : " And ") + jEntitySearchEntitySql;
			}
			// When neither source produced a predicate, the literal "true" is used so the Entity
			// SQL Where still receives a valid condition and returns every row.
			if (filterCommand.IsNullOrEmpty())
				filterCommand = "true";
			var entity0Query = DbContext.LJV_ATENDIMENTO_FIDELIDADE.Where(filterCommand, parameters.ToArray());
			#region AuthorizationQueryExpression
			// Each row is paired with its parent LJV_ATENDIMENTO. When HasGpeconControl is false
			// every row passes; otherwise only rows whose parent's ID_GPECON equals
			// DbContext.IdGpecon remain.
			var fetlLjvAtendimentoFidelidadeQuery = entity0Query.Select(entity0 => new { entity0, LJV_ATENDIMENTO = entity0.LJV_ATENDIMENTO }).
				Where(h__TransparentIdentifier0 => (!HasGpeconControl || h__TransparentIdentifier0.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon));
			#endregion
			// IdAtendimento is read from the parent attendance through the navigation, while the
			// other fields come from the fidelity row itself.
			var query = fetlLjvAtendimentoFidelidadeQuery.Select(h__TransparentIdentifier0 =>
				new Etl05_LjvAtendimentoFidelidade() {
				  CreditoDataHora = h__TransparentIdentifier0.entity0.CREDITO_DATA_HORA
				  ,CreditoNsu = h__TransparentIdentifier0.entity0.CREDITO_NSU
				  ,CreditoIxrano = h__TransparentIdentifier0.entity0.CREDITO_IXRANO
				  ,DebitoDataHora = h__TransparentIdentifier0.entity0.DEBITO_DATA_HORA
				  ,DebitoNsu = h__TransparentIdentifier0.entity0.DEBITO_NSU
				  ,DebitoIxrano = h__TransparentIdentifier0.entity0.DEBITO_IXRANO
				  ,IdAtendimento = h__TransparentIdentifier0.LJV_ATENDIMENTO.ID_ATENDIMENTO
				  ,IdFidelidadePrograma = h__TransparentIdentifier0.entity0.ID_FIDELIDADE_PROGRAMA
				  ,IndicaProcessado = h__TransparentIdentifier0.entity0.INDICA_PROCESSADO
				}
				);
			// The query is returned unexecuted; the filters above are translated and run only when
			// it is enumerated.
			return query;
		}

		/// <summary>
		/// Returns the collection of Etl06_LjvAtendimentoAcaoPromocao entities from the database using the search conditions.
		/// </summary>
		/// <returns>An Etl06_LjvAtendimentoAcaoPromocao entity collection</returns>
		[Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAuto, IgnoreAttribute]
		public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			AuthorizationResult authResult;
			// Same authorization rule as the fidelity query, keyed to this method's operation name
			// and its own authorization attribute.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearch"))) {
				authResult = new Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				IsSecure = true;
			}
			var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var filterCommand = string.Empty;
			var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(searchParameters, GetExcludedFilters());
			var modifiedSearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(Etl06_LjvAtendimentoAcaoPromocao), true);
			DbContextExtensions.GetEntityQueryExpression(modifiedSearchParameters, ref filterCommand, parameters);

			// Adiciona filtro a partir do filtro JSON da pesquisa de tabela.
			if (!jEntitySearch.IsNullOrEmpty()) {
				// The JSON filter is handled exactly as in the fidelity query, appended with " And
				// " to the predicate built from the serialized search.
				var jEntitySearchEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchEntitySql.IsNullOrEmpty())
					filterCommand += (filterCommand.IsNullOrEmpty() ? "" : " And ") + jEntitySearchEntitySql;
			}
			if (filterCommand.IsNullOrEmpty())
				filterCommand = "true";
			var entity0Query = DbContext.LJV_ATENDIMENTO_ACAO_PROMOCAO.Where(filterCommand, parameters.ToArray());
			#region AuthorizationQueryExpression
			// The same Gpecon restriction through the parent attendance applies to promotion rows.
			var fetlLjvAtendimentoAcaoPromocaoQuery = entity0Query.Select(entity0 => new { entity0, LJV_ATENDIMENTO = entity0.LJV_ATENDIMENTO }).
				Where(h__TransparentIdentifier0 => (!HasGpeconControl || h__TransparentIdentifier0.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon));
			#endregion
			// As with the fidelity query, IdAtendimento is taken from the parent attendance and
			// the remaining fields from the promotion row.
			var query = fetlLjvAtendimentoAcaoPromocaoQuery.Select(h__TransparentIdentifier0 =>
				new Etl06_LjvAtendimentoAcaoPromocao() {
				  CodigoCupom = h__TransparentIdentifier0.entity0.CODIGO_CUPOM
				  ,IdAcaoCampanha = h__TransparentIdentifier0.entity0.ID_ACAO_CAMPANHA
				  ,IdAtendimento = h__TransparentIdentifier0.LJV_ATENDIMENTO.ID_ATENDIMENTO
				  ,IdAtendimentoAcaoPromocao = h__TransparentIdentifier0.entity0.ID_ATENDIMENTO_ACAO_PROMOCAO
				  ,IdPromocao = h__TransparentIdentifier0.entity0.ID_PROMOCAO
				  ,IndicaAtendimentoOffline = h__TransparentIdentifier0.entity0.INDICA_ATENDIMENTO_OFFLINE
				  ,QtdePincodes = h__TransparentIdentifier0.entity0.QTDE_PINCODES
				}
				);
			return query;
		}
	}
}
#endregion
