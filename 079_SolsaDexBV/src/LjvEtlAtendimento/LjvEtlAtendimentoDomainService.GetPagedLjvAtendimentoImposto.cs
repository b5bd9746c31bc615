/*
 * Builds a paged query over tax rows linked to service items. It checks authorization when needed,
 * then merges serialized user filters and an optional JSON filter into one Entity SQL predicate
 * with shared parameters. Matching rows are projected into LjvAtendimentoImposto objects ordered
 * by id, business filters are applied, and the requested page is cut. The query comes back
 * unexecuted as an IQueryable.
 */
using System.Collections.Generic;
using System.Linq;
using SolsaDex.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	public partial class LjvEtlAtendimentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region Unmapped Entity: LjvAtendimentoImposto

		[LjvAtendimentoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoImposto> GetPagedLjvAtendimentoImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The check runs only while IsSecure is false and the context is missing or the
            // current operation is not this method by name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvAtendimentoImposto"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws with its message; success sets IsSecure, so
                // later calls skip the check.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    IsSecure = true;
            }

            // A null or empty string gives an empty filter list without calling the deserializer.
            var userDefinedFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                
            string result = string.Empty;
            var parameters = new List<ObjectParameter>();
        
            #region BusinessFilters

	        // userDefinedFilters, not finalFilters, is also what the business filter step receives
	        // further down.
	        EntitySearch.AdjustExcludedFilters(userDefinedFilters, GetExcludedFilters());
	        
	        var finalFilters = EntitySearch.ReplaceFieldToFilterDataKey(userDefinedFilters, typeof(LjvAtendimentoImposto), true);

            // result and parameters are filled in place, and "it" is the alias the predicate uses
            // for each row.
            DbContextExtensions.GetEntityQueryExpression(finalFilters, ref result, parameters, string.Empty, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
              // JSON conditions add to the same parameter list, so every parameter from both
              // sources reaches the Where call together.
              string resultJson = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);

              // " And " is added only when a predicate already exists: "A" plus "B" gives "A And
              // B", while "" plus "B" gives "B".
              if (!resultJson.IsNullOrEmpty())
                result += (result.IsNullOrEmpty() ? "" : " And ") + resultJson;
            }

	        // With no filters from either source, the predicate "true" matches every row.
	        if (result.IsNullOrEmpty()) result = "true";

            #endregion
            
            #region Creating IQueryable for GroupBy Controle

            var baseQueryGroupBy = DbContext.LJV_ATENDIMENTO_IMPOSTO.Where(result, parameters.ToArray());
            // IdImpostoCst and IdImpostoModalidadeBase are fixed at -1 rather than read from the
            // row. IdAtendimentoItem comes through the item navigation, and ordering by id gives
            // Skip a stable order.
            var groupByQuery = baseQueryGroupBy.Select(entity0 => new
                { entity0, entity0Al1 = entity0.LJV_ATENDIMENTO_ITEM })
                .OrderBy(item => item.entity0.ID_ATENDIMENTO_IMPOSTO)
                .Select(item => new LjvAtendimentoImposto
                {
                    BaseImposto = item.entity0.BASE_IMPOSTO,
                    CodModalidadeBase = item.entity0.COD_MODALIDADE_BASE,
                    CodSituacaoTributaria = item.entity0.COD_SITUACAO_TRIBUTARIA,
                    FatorUnidadeTributavel = item.entity0.FATOR_UNIDADE_TRIBUTAVEL,
                    IdAtendimentoImposto = item.entity0.ID_ATENDIMENTO_IMPOSTO,
                    IdAtendimentoItem = item.entity0Al1.ID_ATENDIMENTO_ITEM,
                    IdImposto = item.entity0.ID_IMPOSTO,
                    IdImpostoCst = (short)-1,
                    IdImpostoModalidadeBase = (short)-1,
                    IdImpostoRegra = item.entity0.ID_IMPOSTO_REGRA,
                    IdUnidadeTributavel = item.entity0.ID_UNIDADE_TRIBUTAVEL,
                    LegendaFiscal = item.entity0.LEGENDA_FISCAL,
                    PorcMargemAgregada = item.entity0.PORC_MARGEM_AGREGADA,
                    PorcReducaoBase = item.entity0.PORC_REDUCAO_BASE,
                    TaxaImposto = item.entity0.TAXA_IMPOSTO,
                    TextoLegalComplementarNf = item.entity0.TEXTO_LEGAL,
                    ValorImposto = item.entity0.VALOR_IMPOSTO
                });

            #endregion

	        // This runs before Skip and Take, so business filters narrow the rows before the page
	        // is taken.
	        SetLjvAtendimentoImpostoBusinessFilter(ref groupByQuery, userDefinedFilters);
	        // For example, skip 20 and take 10 yield rows 21 to 30 of the filtered, ordered set.
	        groupByQuery = groupByQuery.Skip(skip).Take(take);
	      
            return groupByQuery;
         }

		#endregion Unmapped Entity: LjvAtendimentoImposto
	}
}
