/*
 * Serves paged, filtered reads of two child records of LJV_ATENDIMENTO, each returned as a flat
 * object with its parent's ID_ATENDIMENTO. Both methods follow the same pipeline: an authorization
 * check guarded by the shared IsSecure flag, then a string predicate built from serialized search
 * filters plus an optional JSON expression, then a query over the entity set. That query is
 * ordered by primary key, limited to the current ID_GPECON when HasGpeconControl is set, projected
 * and paged. The result is a deferred IQueryable, so the database runs it only when the caller
 * enumerates it.
 */
using System;
using SolsaDex.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Collections.Generic;
using System.Data;
using Beltaro.Data;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        [Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetPagedEtl08_LjvAtendimentoAtributo(String serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            // Authorization runs only once per service instance and unless this method is the called
            // operation with a context; once IsSecure is set, later calls skip the check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedEtl08_LjvAtendimentoAtributo"))
            {
                // A denied result stops the method with a DomainException carrying the attribute's
                // message, before any query is built.
                var result = (new Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Set only after a successful check, so a failed authorization leaves the flag
                // false.
                IsSecure = true;
            }

            // A null or empty filter string gives an empty list, so the query can still fall back
            // to matching every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = String.Empty;
            var parameters = new List<ObjectParameter>();

            // Filters are adjusted here before field names are mapped, so the excluded-filter
            // rules see the list as the caller sent it.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

						entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl08_LjvAtendimentoAtributo), true);
						// Builds the predicate text into query and its values into parameters; the
						// predicate refers to rows through the alias "it".
						entitySearch.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
            
            // Each extra condition is joined with " And ": filter text A plus JSON condition B
            // gives "A And B", and B alone gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryExt = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                if (!queryExt.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + queryExt;
            }
            
            // With no filters at all, the predicate "true" keeps the string-based Where valid and
            // returns every row.
            if (query.IsNullOrEmpty())
                query = "true";

            var linqb = DbContext.LJV_ATENDIMENTO_ATRIBUTO.Where(query, parameters.ToArray());

			// The parent is loaded alongside each row so the ID_GPECON check and the IdAtendimento
			// value can read it. Ordering by primary key makes Skip and Take stable between pages.
			var works2 = linqb.Select(entity0 => new
				{
					entity0 = entity0,
					entity0Al1 = entity0.LJV_ATENDIMENTO
				}).OrderBy(e => e.entity0.ID_ATENDIMENTO_ATRIBUTO).Where(item => (!HasGpeconControl || ((item.entity0Al1.ID_GPECON == DbContext.IdGpecon))));
			// Paging happens after the projection: with skip 20 and take 10, the rows at positions
			// 21 to 30 in ID order are returned.
			var works1 = works2.Select(item => new Etl08_LjvAtendimentoAtributo
				{
					IdAtendimento = item.entity0Al1.ID_ATENDIMENTO,
					IdAtendimentoAtributo = item.entity0.ID_ATENDIMENTO_ATRIBUTO,
					LxTipoValor = item.entity0.LX_TIPO_VALOR,
					ValorAtributo = item.entity0.VALOR_ATRIBUTO
				}).Skip(skip).Take(take);

            return works1;
        }
        [LjvAtendimentoEntregaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoEntrega> GetPagedLjvAtendimentoEntrega(String serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            // Same authorization guard as the attribute query, but matched against this method's
            // own operation name and authorization attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvAtendimentoEntrega"))
            {
                var result = (new LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = String.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

						entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoEntrega), true);
						entitySearch.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryExt = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                if (!queryExt.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + queryExt;
            }
            
            if (query.IsNullOrEmpty())
                query = "true";

            // The same predicate text and parameters are applied to the delivery entity set
            // instead of the attribute set.
            var linqb = DbContext.LJV_ATENDIMENTO_ENTREGA.Where(query, parameters.ToArray());

			var works2 = linqb.Select(entity0 => new
				{
					entity0 = entity0,
					entity0Al1 = entity0.LJV_ATENDIMENTO
				}).OrderBy(e => e.entity0.ID_ATENDIMENTO_ENTREGA).Where(item => (!HasGpeconControl || ((item.entity0Al1.ID_GPECON == DbContext.IdGpecon))));
			// Maps delivery columns onto the returned object, taking IdAtendimento from the parent
			// row like the attribute query does.
			var works1 = works2.Select(item => new LjvAtendimentoEntrega
				{
					IdAtendimento = item.entity0Al1.ID_ATENDIMENTO,
					IdAtendimentoEntrega = item.entity0.ID_ATENDIMENTO_ENTREGA,
					IdCrmPfj = item.entity0.ID_CRM_PFJ,
					IndicadorPresenca = item.entity0.INDICADOR_PRESENCA,
					NomeClienteVarejo = item.entity0.NOME_CLIENTE_VAREJO
				}).Skip(skip).Take(take);

            // Nothing has run against the database yet; filtering, ordering and paging all happen
            // when the caller enumerates the result.
            return works1;
        }
    }
}
