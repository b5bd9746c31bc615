/*
 * Exposes price-table/branch rows as a searchable query. The main method authorizes the caller
 * unless the service is already marked secure, then parses a serialized list of search criteria.
 * An optional "LinqValidProperties" entry names which grouping keys to keep, and the remaining
 * criteria become an Entity SQL filter. Rows of TABELAS_PRECO_FILIAL are grouped by CodigoTabPreco
 * and the related branch's EMPRESA, giving one result per distinct pair. The second method
 * forwards to a variant without associations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
        #region Métodos de pesquisa para TabelasPrecoFilial
        [TabelasPrecoFilialQueryCustomAuthorization]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearch(string serializedEntitySearch) {
            // IsSecure is shared service state, so once it is set every later query on this
            // instance skips this block.
            if (!IsSecure) {
                // Commas around the name prevent partial matches: "ByEntitySearch" alone would not
                // match. For the two listed operations the check is left to the method attributes;
                // any other caller runs the auto attribute here.
                if (
                    this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetTabelasPrecoFilialByEntitySearch,GetJsonTabelasPrecoFilialByEntitySearch,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))
                ) {
                    TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute customAttribute = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute();

                    AuthorizationResult isAutorized = customAttribute.Authorize(this);

                    if (isAutorized != AuthorizationResult.Allowed)
                        throw new DomainException(isAutorized.ErrorMessage);
                    
                    // Marked only after a successful check, because a failure throws first.
                    IsSecure = true;
                }
            }

            
            // A null or empty string gives no criteria, so every row is selected.
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();

            string linqValidPropertiesValue = string.Empty;
            string[] linqValidProperties = new string[] { };

            EntitySearch entitySearchLinqValidProperties = entitiesSearch.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();

            if (entitySearchLinqValidProperties != null) {
                // The entry is removed so it is not turned into a filter condition.
                entitiesSearch.Remove(entitySearchLinqValidProperties);

                linqValidPropertiesValue = entitySearchLinqValidProperties.GetExpressionValue("LinqValidProperties") as string;

                if (!linqValidPropertiesValue.IsNullOrEmpty())
                    linqValidProperties = linqValidPropertiesValue.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            // An empty list keeps every key. Each key gets complementary flags: has is [true] when
            // kept and hasNo is [true] when dropped.
            var hasCodigoTabPreco = linqValidProperties.Length == 0 || linqValidProperties.Contains("CodigoTabPreco") ? new bool[] { true } : new bool[0];
            var hasNoCodigoTabPreco = linqValidProperties.Length == 0 || linqValidProperties.Contains("CodigoTabPreco") ? new bool[0] : new bool[] { true };
            var hasEmpresa = linqValidProperties.Length == 0 || linqValidProperties.Contains("Empresa") ? new bool[] { true } : new bool[0];
            var hasNoEmpresa = linqValidProperties.Length == 0 || linqValidProperties.Contains("Empresa") ? new bool[0] : new bool[] { true };
            
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The rewritten criteria are checked against TabelasPrecoFilial before the clause is
            // built.
            List<EntitySearch> newEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(TabelasPrecoFilial));

            // The criteria fill both the clause text and its parameters by reference.
            newEntitiesSearch.GetEntityQueryExpression(ref whereClause, parameters);
            
            // With no criteria, the predicate "true" matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = (from entity in ObjectContext.TABELAS_PRECO_FILIAL.Where(whereClause, parameters.ToArray())

                         let entity0 = entity.FILIAIS

                         group entity by new {
                             // A dropped key becomes null or 0, so all rows share it. For example,
                             // with only "Empresa" listed, the groups are (null, EMPRESA).
                             CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || (!hasNoCodigoTabPreco.Contains(true)) ? entity.CODIGO_TAB_PRECO : null),
                             Empresa = (hasEmpresa.Contains(true) || (!hasNoEmpresa.Contains(true)) ? entity0.EMPRESA : 0)
                         } into g

                         select new TabelasPrecoFilial {
                             CodigoTabPreco = g.Key.CodigoTabPreco,
                             Empresa = g.Key.Empresa
                         });

            // The query is returned unexecuted, so the caller can still compose and run it.
            return query;
        }

        [Query(HasSideEffects = false)]
        [TabelasPrecoFilialQueryCustomAuthorization]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Only the query's side-effect flag differs here; the search input is passed through
            // unchanged.
            return GetTabelasPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
