/*
 * Serves paged, filtered reads of two child tables of an ECF reduction record: non-fiscal entries
 * and totalizers. Both methods follow the same path: an optional inline authorization check, then
 * a where string built from a serialized simple search plus an optional JSON expression, then a
 * Where call on the database set, a projection to the service entity ordered by primary key, and
 * finally Skip and Take. The two methods share the instance flag IsSecure, so once either one
 * authorizes, later calls on the same service instance skip the check.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using SolsaDex.BM;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The attribute is also applied by hand below when the method is reached other than as its
        /// own named service operation.
        /// </summary>
        [LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]       
        public IQueryable<LjvEcfReducaoNaoFiscal> GetPagedLjvEcfReducaoNaoFiscal(string serializedEntitySearch,
                       int skip, int take, string jEntitySearch = "")
        {            
            // The check runs only while IsSecure is false and the call is not the current
            // operation with this exact name, for example when another method of this service
            // calls it directly.
            if (!IsSecure &&
                    (AuthorizationContext == null ||
                     !(ServiceContext != null &&
                     ServiceContext.Operation != null) ||
                     ServiceContext.Operation.Name != "GetPagedLjvEcfReducaoNaoFiscal"))
            {
                var attr = new LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAutoAttribute();
                // A result other than Allowed aborts the query with a DomainException carrying the
                // attribute's message.
                AuthorizationResult result = attr.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Setting the flag makes every later call on this instance, to either method, skip
                // the check.
                IsSecure = true;
            }            	
            //Usado para buscas simples por várias colunas
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>
                .StringToObject(serializedEntitySearch);

			// The where string and the parameter list are filled by both filter sources in turn
			// and passed together to Where, so both must be complete before the query is built.
			string entityWhere = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Filters listed by GetExcludedFilters are adjusted in the search list before any
			// where text is produced from it.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Search fields are mapped against the non-fiscal entity type before the where
			// fragment is generated with the alias it and starting index 0.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoNaoFiscal),true);
			//Cria o trecho do where a partir do filtro simples
			entitySearch.GetEntityQueryExpression(ref entityWhere,parameters, "", "it", 0);

			// The JSON expression writes its values into the same parameter list; its text is
			// joined with And, so where A comes from the simple search and B from the JSON
			// expression, the result is A And B.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string whereJs = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
				if (!whereJs.IsNullOrEmpty())
					entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + whereJs;				
			}

			//Caso não tenham sido informados where, passa qualquer condição, pois é obrigatório informar pelo menos uma
			if (entityWhere.IsNullOrEmpty())
				entityWhere = @"true";
            // An empty filter becomes the literal true, so every row passes.
            IQueryable<SolsaDex.BM.LJV_ECF_REDUCAO_NAO_FISCAL> query = DbContext.LJV_ECF_REDUCAO_NAO_FISCAL.Where(entityWhere, parameters.ToArray());
            // IdEcfReducao is read through the LJV_ECF_REDUCAO navigation rather than a column of
            // this table.
            var resultQuery = query.Select(entity0 => new
                  {
                      entity0 = entity0,
                      entity0Al1 = entity0.LJV_ECF_REDUCAO
                  }).OrderBy(joined => joined.entity0.ID_REDUCAO_NAO_FISCAL)
                .Select(joined => new LjvEcfReducaoNaoFiscal()
                {
                    ContadorNaoFiscal = joined.entity0.CONTADOR_NAO_FISCAL,
                    DescNaoFiscal = joined.entity0.DESC_NAO_FISCAL,
                    IdEcfReducao = joined.entity0Al1.ID_ECF_REDUCAO,
                    IdReducaoNaoFiscal = joined.entity0.ID_REDUCAO_NAO_FISCAL,
                    IndicaSaida = joined.entity0.INDICA_SAIDA,
                    SeqNaoFiscal = joined.entity0.SEQ_NAO_FISCAL,
                    ValorNaoFiscal = joined.entity0.VALOR_NAO_FISCAL
                });
            // The OrderBy on the primary key gives Skip a defined order, so skip 20 with take 10
            // returns rows 21 to 30 by ID_REDUCAO_NAO_FISCAL.
            var paged = resultQuery.Skip(skip).Take(take);
            return paged;
        }

        [LjvEcfReducaoTotalizadorQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]       
        public IQueryable<LjvEcfReducaoTotalizador> GetPagedLjvEcfReducaoTotalizador(string serializedEntitySearch,
                       int skip, int take, string jEntitySearch = "")
        {            
            // Same inline check as the non-fiscal query, matched against this method's operation
            // name and sharing the one IsSecure flag.
            if (!IsSecure &&
                    (AuthorizationContext == null ||
                     !(ServiceContext != null &&
                     ServiceContext.Operation != null) ||
                     ServiceContext.Operation.Name != "GetPagedLjvEcfReducaoTotalizador"))
            {
                var attr = new LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = attr.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }            	
            //Usado para buscas simples por várias colunas
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>
                .StringToObject(serializedEntitySearch);

			string entityWhere = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Field mapping here uses the totalizer entity type, so field names resolve against
			// its properties.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador),true);
			//Cria o trecho do where a partir do filtro simples
			entitySearch.GetEntityQueryExpression(ref entityWhere,parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
                // As above, the JSON filter adds its values to the shared parameter list and is
                // joined to the simple filter with And.
                string whereJs = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
				if (!whereJs.IsNullOrEmpty())
					entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + whereJs;				
			}

			//Caso não tenham sido informados where, passa qualquer condição, pois é obrigatório informar pelo menos uma
			if (entityWhere.IsNullOrEmpty())
				entityWhere = @"true";
            // The combined where string, or true when both sources were empty, runs against the
            // totalizer set.
            IQueryable<SolsaDex.BM.LJV_ECF_REDUCAO_TOTALIZADOR> query = DbContext.LJV_ECF_REDUCAO_TOTALIZADOR.Where(entityWhere, parameters.ToArray());
            var resultQuery = query.Select(entity0 => new
                  {
                      entity0 = entity0,
                      entity0Al1 = entity0.LJV_ECF_REDUCAO
                  }).OrderBy(joined => joined.entity0.ID_REDUCAO_TOTALIZADOR)
                .Select(joined => new LjvEcfReducaoTotalizador()
                {
                    AliquotaImposto = joined.entity0.ALIQUOTA_IMPOSTO,
                    IdEcfReducao = joined.entity0Al1.ID_ECF_REDUCAO,
                    IdImposto = joined.entity0.ID_IMPOSTO,
                    IdReducaoTotalizador = joined.entity0.ID_REDUCAO_TOTALIZADOR,
                    LegendaTotalizador = joined.entity0.LEGENDA_TOTALIZADOR,
                    SeqTotalizador = joined.entity0.SEQ_TOTALIZADOR,
                    ValorTotalizador = joined.entity0.VALOR_TOTALIZADOR
                });
            // Paging depends on the ordering by ID_REDUCAO_TOTALIZADOR; nothing is read until the
            // caller enumerates the returned query.
            var paged = resultQuery.Skip(skip).Take(take);
            return paged;
        }

    }
}
