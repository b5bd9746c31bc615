/*
 * Builds the query for rows of price tables per branch, plus JSON entry points for two other paged
 * queries. GetPagedTabelasPrecoFilial authorizes the caller once per service instance and records
 * this in IsSecure. It then turns a serialized search list into an Entity SQL filter over
 * TABELAS_PRECO_FILIAL. Last, it groups the rows so that only the requested columns tell results
 * apart. The JSON methods pass their arguments unchanged to the matching paged query methods.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [TabelasPrecoFilialQueryCustomAuthorization]
        public IQueryable<TabelasPrecoFilial> GetPagedTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
        {
			// IsSecure is shared instance state, so once a check has passed, later queries on the
			// same service instance skip authorization.
			if (!this.IsSecure)
			{
				// The operation name is wrapped in commas before the lookup, so only the exact
				// names GetPagedTabelasPrecoFilial and GetJsonPagedTabelasPrecoFilial match, not a
				// name that is merely a substring of the list.
				if (this.AuthorizationContext != null
					&& this.ServiceContext != null
					&& this.ServiceContext.Operation != null
					&& ",GetPagedTabelasPrecoFilial,GetJsonPagedTabelasPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// método chamado por um serviço externo. ignorar a segurança
				}
				else
				{
					// A result other than Allowed throws before any data is read, and IsSecure
					// stays false.
					var result = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}

			}
            // A null or empty string gives an empty list, which means no filter and all columns
            // kept.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var LinqValidPropertiesStr = string.Empty;
            var LinqValidPropertiesArray = new string[] { };
            // This entry is not a filter but carries the comma-separated list of columns to keep.
            // It is removed below so that it does not become part of the where clause.
            var LinqValidProperties = entitySearch.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();
            if (LinqValidProperties != null)
            {
                entitySearch.Remove(LinqValidProperties);
                LinqValidPropertiesStr = LinqValidProperties.GetExpressionValue("LinqValidProperties", 1) as string;
                if (!LinqValidPropertiesStr.IsNullOrEmpty())
                {
                    // Empty items are dropped, so "Empresa,,Filial" yields ["Empresa","Filial"].
                    LinqValidPropertiesArray = LinqValidPropertiesStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            // Each flag is an array of one or zero items so the choice enters the LINQ expression
            // as a Contains test. With no list every column is kept. With "Filial" only hasFilial
            // holds true, while hasNoCodigoTabPreco and hasNoEmpresa hold true.
            bool[] hasCodigoTabPreco = LinqValidPropertiesArray.Length == 0 || LinqValidPropertiesArray.Contains("CodigoTabPreco") ? new bool[] { true } : new bool[0];
            bool[] hasNoCodigoTabPreco = LinqValidPropertiesArray.Length == 0 || LinqValidPropertiesArray.Contains("CodigoTabPreco") ? new bool[0] : new bool[] { true };
            bool[] hasEmpresa = LinqValidPropertiesArray.Length == 0 || LinqValidPropertiesArray.Contains("Empresa") ? new bool[] { true } : new bool[0];
            bool[] hasNoEmpresa = LinqValidPropertiesArray.Length == 0 || LinqValidPropertiesArray.Contains("Empresa") ? new bool[0] : new bool[] { true };
            bool[] hasFilial = LinqValidPropertiesArray.Length == 0 || LinqValidPropertiesArray.Contains("Filial") ? new bool[] { true } : new bool[0];
            bool[] hasNoFilial = LinqValidPropertiesArray.Length == 0 || LinqValidPropertiesArray.Contains("Filial") ? new bool[0] : new bool[] { true };
            var whereStatement = string.Empty;
            var parameters = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TabelasPrecoFilial), true);
            entitySearch.GetEntityQueryExpression(ref whereStatement, parameters);
            // With no filters the Entity SQL predicate "true" matches every row.
            if (whereStatement.IsNullOrEmpty()) whereStatement = "true";
            var whereQuery = this.ObjectContext.TABELAS_PRECO_FILIAL
                .Where(whereStatement, parameters.ToArray());
            // A column that is not kept is replaced in the group key by a constant: null for
            // CodigoTabPreco and Filial, 0 for Empresa. With only "Filial" kept, rows sharing a
            // branch collapse into one result whose CodigoTabPreco is null and whose Empresa is 0.
            var query = from entity0 in whereQuery
                        let parentFILIAIS = entity0.FILIAIS
                        orderby entity0.CODIGO_TAB_PRECO ascending, entity0.FILIAL
                        group entity0 by new { CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true)) ? entity0.CODIGO_TAB_PRECO : (string)null, Empresa = (hasEmpresa.Contains(true) || !hasNoEmpresa.Contains(true)) ? parentFILIAIS.EMPRESA : 0, Filial = (hasFilial.Contains(true) || !hasNoFilial.Contains(true)) ? entity0.FILIAL : (string)null } into rg0
                        select new TabelasPrecoFilial
                        {
                            CodigoTabPreco = rg0.Key.CodigoTabPreco,
                            Empresa = rg0.Key.Empresa,
                            Filial = rg0.Key.Filial
                        };
            return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetTabelasPrecoFilialCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Hands the search string, skip and take unchanged to GetPagedwProdutosPrecos.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wProdutosPrecosQueryCustomAuthorization]
        [wProdutosPrecosQueryCustomAuthorizationAuto]
        public IEnumerable<wProdutosPrecos> GetJsonPagedwProdutosPrecos(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedwProdutosPrecos(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Hands the search string, skip and take unchanged to GetPagedwProdutosPrecoLog.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wProdutosPrecoLogQueryCustomAuthorizationAuto]
        [wProdutosPrecoLogQueryCustomAuthorization]
        public IEnumerable<wProdutosPrecoLog> GetJsonPagedwProdutosPrecoLog(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedwProdutosPrecoLog(serializedEntitySearch, skip, take);
        }
    }
}
