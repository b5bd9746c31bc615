/*
 * Returns the distinct price-table/branch combinations matching a serialized list of search
 * filters. The query method checks authorization once per service instance, deserializes the
 * filters and pulls out a special "LinqValidProperties" entry that limits which properties take
 * part in grouping. It then builds a dynamic Where clause over TABELAS_PRECO_FILIAL, groups the
 * rows by the enabled properties and projects each group into a TabelasPrecoFilial. The second
 * method only returns the result of GetTabelasPrecoFilialByEntitySearchNoAssociations for the same
 * input.
 */
using System.Security;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    #region LjEtlProdutosPrecosDomainService

    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Extra query methods

        [Query(HasSideEffects = true)]
        [TabelasPrecoFilialQueryCustomAuthorization]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearch(System.String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The manual check is skipped when the current operation's name is in the
                // comma-delimited list. Wrapping the name in commas forces a whole-name match, so
                // a name that is only a prefix of a listed one is not accepted.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetTabelasPrecoFilialByEntitySearch,GetJsonTabelasPrecoFilialByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting IsSecure makes later calls on this instance skip the authorization
                    // block.
                    this.IsSecure = true;
                }
            }

            // A null or empty input becomes an empty filter list, which later yields the
            // expression "true" and so returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var linqValidPropertiesMessage = string.Empty;
            var linqValidPropertiesNames = new string[] { };

            //Extract the filter to select what property should be valid on any Linq To Class Expression
            var linqValidPropertiesEntitySearch = entitySearch.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();
            if (linqValidPropertiesEntitySearch != null)
            {
                // The pseudo-entry is removed so it is not turned into a real filter condition.
                entitySearch.Remove(linqValidPropertiesEntitySearch);
                linqValidPropertiesMessage = linqValidPropertiesEntitySearch.GetExpressionValue("LinqValidProperties", 1) as string;
                if (!linqValidPropertiesMessage.IsNullOrEmpty())
                {
                    // For example, "Empresa,Filial" gives ["Empresa","Filial"]; empty segments
                    // from stray commas are dropped.
                    linqValidPropertiesNames = linqValidPropertiesMessage.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }

            bool[] hasCodigoTabPreco;
            bool[] hasNoCodigoTabPreco;
            bool[] hasEmpresa;
            bool[] hasNoEmpresa;
            bool[] hasFilial;
            bool[] hasNoFilial;

            // With no names listed, every has* array holds true and every hasNo* array is empty,
            // so all properties are grouped. A property missing from a non-empty list gets the
            // reverse.
            hasCodigoTabPreco = linqValidPropertiesNames.Length == 0 || linqValidPropertiesNames.Contains("CodigoTabPreco") ? new bool[] { true } : new bool[0];
            hasNoCodigoTabPreco = linqValidPropertiesNames.Length == 0 || linqValidPropertiesNames.Contains("CodigoTabPreco") ? new bool[0] : new bool[] { true };
            hasEmpresa = linqValidPropertiesNames.Length == 0 || linqValidPropertiesNames.Contains("Empresa") ? new bool[] { true } : new bool[0];
            hasNoEmpresa = linqValidPropertiesNames.Length == 0 || linqValidPropertiesNames.Contains("Empresa") ? new bool[0] : new bool[] { true };
            hasFilial = linqValidPropertiesNames.Length == 0 || linqValidPropertiesNames.Contains("Filial") ? new bool[] { true } : new bool[0];
            hasNoFilial = linqValidPropertiesNames.Length == 0 || linqValidPropertiesNames.Contains("Filial") ? new bool[0] : new bool[] { true };

            string expression = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();

            var entityFilter = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TabelasPrecoFilial), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityFilter, ref expression, parameters, "", "it", 0);

            // An empty expression is replaced so the dynamic Where still receives a valid
            // predicate that matches all rows.
            if (expression.IsNullOrEmpty())
            {
                expression = "true";
            }

            var query =
                from entity0 in this.ObjectContext.TABELAS_PRECO_FILIAL.Where(expression, parameters.ToArray())
                let entity0Al1 = entity0.FILIAIS

                group entity0 by new
                {
                    // A disabled property is replaced by a constant (null, or 0 for Empresa),
                    // which merges its groups. For example, with only "Filial" listed, every key
                    // is (null, 0, FILIAL), so the result has one row per branch.
                    CodigoTabPreco = hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true) ? entity0.CODIGO_TAB_PRECO : null,
                    Empresa = hasEmpresa.Contains(true) || !hasNoEmpresa.Contains(true) ? entity0Al1.EMPRESA : 0,
                    Filial = hasFilial.Contains(true) || !hasNoFilial.Contains(true) ? entity0.FILIAL : null
                } into rg0
            
                select new TabelasPrecoFilial
                {
                    CodigoTabPreco = rg0.Key.CodigoTabPreco,
                    Empresa = rg0.Key.Empresa,
                    Filial = rg0.Key.Filial
                };

            // The query is deferred and only runs when it is enumerated.
            return query;
        }

        [TabelasPrecoFilialQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialByEntitySearchNoAssociations(System.String serializedEntitySearch)
        {
            // This method's own query and authorization attributes apply, and the work is left
            // entirely to the NoAssociations method.
            return this.GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }
#endregion
    }
    #endregion
}
