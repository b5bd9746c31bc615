/*
 * Serves one page of inventory sector rows to clients of the domain service. The caller passes
 * filters as a serialized string. They are deserialized, turned into an Entity SQL where clause
 * with parameters, and applied to the INVENTARIO_SETOR set. The rows are sorted on five columns,
 * projected into Etl02InventarioSetor objects and cut to the requested window with skip and take.
 * The query is returned unexecuted.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.ETL9002.BO;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred IQueryable, so nothing reaches the database until the caller
        /// enumerates the result.
        /// </summary>
        [Etl02InventarioSetorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Etl02InventarioSetor> GetPagedEtl02InventarioSetor(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entityFilters = null;
            // A null or empty search string means "no filters", which leads to an unfiltered page
            // rather than a deserialization attempt.
            if ((serializedEntitySearch.IsNullOrEmpty() == true))
            {
                entityFilters = new List<EntitySearch>();
            }
            else
            {
                // The string must hold a serialized List of EntitySearch, the same form the client
                // side produces.
                entityFilters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string where = string.Empty;
            // The parameter list is filled by GetEntityQueryExpression below and must stay aligned
            // with the placeholders it writes into where.
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
            // The filters are rewritten against the Etl02InventarioSetor type before the clause is
            // built, because callers name projected fields while the query runs on
            // INVENTARIO_SETOR.
            List<EntitySearch> entityFiltersWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Etl02InventarioSetor), true);
            //Para recuperar o WHERE e os parametros
            ObjectContextExtensions.GetEntityQueryExpression(entityFiltersWithDataKey, ref where, queryParameters, "", "it", 0);
            // With no filters, where stays empty. The literal "true" gives the string-based Where
            // a valid predicate that matches every row.
            if ((where.IsNullOrEmpty() == true))
            {
                where = "true";
            }
            // LINQ to Entities requires an ordered query before Skip. Sorting on all five columns
            // keeps page boundaries stable between calls: with skip 20 and take 10, rows 21 to 30
            // in this order are returned.
            IOrderedQueryable<INVENTARIO_SETOR> query = base.ObjectContext.INVENTARIO_SETOR.Where(where, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_INVENTARIO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.LOCAL).ThenBy(entity0 => entity0.PRODUTO);
            // The projection copies every column one to one, including Q1 to Q48 and QtdeContagem,
            // so entity objects never leave the service.
            IQueryable<Etl02InventarioSetor> pagedQuery = query.Select(entity0 => new Etl02InventarioSetor
            {
                CodigoInventario = entity0.CODIGO_INVENTARIO,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                Local = entity0.LOCAL,
                Produto = entity0.PRODUTO,
                Q1 = entity0.Q1,
                Q10 = entity0.Q10,
                Q11 = entity0.Q11,
                Q12 = entity0.Q12,
                Q13 = entity0.Q13,
                Q14 = entity0.Q14,
                Q15 = entity0.Q15,
                Q16 = entity0.Q16,
                Q17 = entity0.Q17,
                Q18 = entity0.Q18,
                Q19 = entity0.Q19,
                Q2 = entity0.Q2,
                Q20 = entity0.Q20,
                Q21 = entity0.Q21,
                Q22 = entity0.Q22,
                Q23 = entity0.Q23,
                Q24 = entity0.Q24,
                Q25 = entity0.Q25,
                Q26 = entity0.Q26,
                Q27 = entity0.Q27,
                Q28 = entity0.Q28,
                Q29 = entity0.Q29,
                Q3 = entity0.Q3,
                Q30 = entity0.Q30,
                Q31 = entity0.Q31,
                Q32 = entity0.Q32,
                Q33 = entity0.Q33,
                Q34 = entity0.Q34,
                Q35 = entity0.Q35,
                Q36 = entity0.Q36,
                Q37 = entity0.Q37,
                Q38 = entity0.Q38,
                Q39 = entity0.Q39,
                Q4 = entity0.Q4,
                Q40 = entity0.Q40,
                Q41 = entity0.Q41,
                Q42 = entity0.Q42,
                Q43 = entity0.Q43,
                Q44 = entity0.Q44,
                Q45 = entity0.Q45,
                Q46 = entity0.Q46,
                Q47 = entity0.Q47,
                Q48 = entity0.Q48,
                Q5 = entity0.Q5,
                Q6 = entity0.Q6,
                Q7 = entity0.Q7,
                Q8 = entity0.Q8,
                Q9 = entity0.Q9,
                QtdeContagem = entity0.QTDE_CONTAGEM
            }).Skip(skip).Take(take);
            // Skip and take are applied in the database query, not in memory.
            return pagedQuery;
        }
    }
}
