/*
 * Returns one page of loyalty-program service records as a deferred query. It checks
 * authorization, then turns a serialized filter list and an optional JSON filter into one Entity
 * SQL predicate that shares a single parameter list. It applies that predicate to the fidelity
 * table, orders and scopes the rows, and projects them before paging.
 */
#region auto-generated code, do not modify
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using SD = System.Data;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using SolsaDex.BM;
using System.Linq.Expressions;


#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlAtendimento
{
	public partial class LjvEtlAtendimentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region List
		
		[SolsaDex.BV.LjvEtlAtendimento.Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<Etl05_LjvAtendimentoFidelidade> GetPagedEtl05_LjvAtendimentoFidelidade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The attribute check runs here only when IsSecure is false and either the
			// AuthorizationContext is null or the current operation is not named after this
			// method.
			if (!this.IsSecure 
				&& (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedEtl05_LjvAtendimentoFidelidade")))
			{
				// Verify that method has permission
				var _authResult = (new Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (_authResult != AuthorizationResult.Allowed)
					throw new DomainException(_authResult.ErrorMessage);
				// Once IsSecure is set, later calls on this instance skip the check.
				IsSecure = true;
			}
			
			// A null or empty string yields an empty filter list rather than an error.
			var entitySearch = (
					serializedEntitySearch.IsNullOrEmpty() 
						? new List<EntitySearch>() 
						: Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
				);

			// Create default entitySql filter clause
			var entitySql = string.Empty;

			// Create default entitySql parameters
			var parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl05_LjvAtendimentoFidelidade), true);
			
			// Builds the clause into entitySql and adds its values to parameters, both passed in.
			adjustedEntitySearch.GetEntityQueryExpression(ref entitySql, parameters);

			// Create expression for JSON filter
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Passing the same parameters list keeps the JSON filter's values alongside those
				// of the list filters.
				var jentitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
				// The two clauses are joined, so "A" and "B" give "A And B", while only "B" gives
				// "B".
				if (!jentitySql.IsNullOrEmpty())
					entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jentitySql;

			}


			// With no filter at all, "true" keeps the Where valid and matches every row.
			if (entitySql.IsNullOrEmpty())
				entitySql = "true";


			var _result = this.DbContext.LJV_ATENDIMENTO_FIDELIDADE.Where(entitySql, parameters.ToArray());
			// Ordering by program id, then service id, makes Skip/Take pages consistent, so skip
			// 20, take 10 gives rows 21–30. With HasGpeconControl, only services whose ID_GPECON
			// matches the context's IdGpecon remain.
			var _data_result = _result.Select(entity0 => new {
				entity0,
				entity0Al1 = entity0.LJV_ATENDIMENTO
			}).OrderBy(row => row.entity0.ID_FIDELIDADE_PROGRAMA
			).ThenBy(row => row.entity0Al1.ID_ATENDIMENTO
			).Where(row => !this.HasGpeconControl || row.entity0Al1.ID_GPECON == this.DbContext.IdGpecon).Select(row => new Etl05_LjvAtendimentoFidelidade {
				CreditoDataHora = row.entity0.CREDITO_DATA_HORA,
				CreditoNsu = row.entity0.CREDITO_NSU,
				CreditoIxrano = row.entity0.CREDITO_IXRANO,
				DebitoDataHora = row.entity0.DEBITO_DATA_HORA,
				DebitoNsu = row.entity0.DEBITO_NSU,
				DebitoIxrano = row.entity0.DEBITO_IXRANO,
				IdAtendimento = row.entity0Al1.ID_ATENDIMENTO,
				IdFidelidadePrograma = row.entity0.ID_FIDELIDADE_PROGRAMA,
				IndicaProcessado = row.entity0.INDICA_PROCESSADO
			}).Skip(skip).Take(take);
			return _data_result;
		}
		#endregion

		
	}
}
#endregion
