/*
 * Serves one page of inventory-sector rows to a domain-service client, filtered by a serialized
 * list of search entries. The caller is first authorized by hand unless the framework is already
 * running this very query. The search entries are then turned into an Entity SQL predicate with
 * parameters and applied to the INVENTARIO_SETOR set. The rows are ordered by five key columns,
 * projected into InventarioSetor objects and cut to the requested page. The query stays deferred,
 * so the database is hit only when the result is enumerated.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [InventarioSetorQueryCustomAuthorizationAuto()]
        [InventarioSetorQueryCustomAuthorization()]
        public IQueryable<InventarioSetor> GetPagedInventarioSetor(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // IsSecure stays set once a manual check has passed, so later calls on the same
            // service instance skip the check.
            if (!this.IsSecure)
            {
                // The commas around the operation name make only whole names match:
                // ",GetPagedInventarioSetor," is found, so the framework's own attributes do the
                // check, while a call with no operation context, or from any other operation, runs
                // the manual check below.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedInventarioSetor,GetJsonPagedInventarioSetor,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The auto attribute is applied by hand here because declared attributes only
                    // take effect when the framework dispatches the operation itself.
                    AuthorizationResult result0 = new InventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result0 != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result0.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty filter string becomes an empty list, so every row qualifies.
            List<EntitySearch> searchs0 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query0 = String.Empty;
            List<ObjectParameter> parameters0 = new List<ObjectParameter>();
            List<EntitySearch> entitySearchs0 = EntitySearch.ReplaceFieldToFilterDataKey(searchs0, typeof(InventarioSetor), true);
            // This fills query0 and parameters0 together, and "it" matches the default Entity SQL
            // alias that the string overload of Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs0, ref query0, parameters0, "", "it", 0);
            if (query0.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate, so an empty filter still gives Where a
                // usable expression.
                query0 = "true";
            }
            // LINQ to Entities needs an ordering before Skip, and ordering on all five key columns
            // keeps pages from overlapping. For example, skip 20 and take 10 return rows 21 to 30
            // in that order.
            IQueryable<InventarioSetor> result = this.ObjectContext.INVENTARIO_SETOR.Where(query0, parameters0.ToArray()).OrderBy(entity0 => entity0.CODIGO_INVENTARIO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.LOCAL).ThenBy(entity0 => entity0.PRODUTO).Select((entity0) =>
                new InventarioSetor()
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
            // Nothing has run yet, so the framework can still compose onto the query before it
            // executes.
            return result;
        }
    }
}
