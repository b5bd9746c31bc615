/*
 * Serves one page of inventory stock balance rows to a client as a query. Serialized search
 * criteria are turned into an Entity SQL condition string plus named parameters, which filter the
 * INVENTARIO_SALDO_ESTOQUE entity set. Matching rows are sorted by their four key columns,
 * projected into Etl04InventarioSaldoEstoque objects and cut to one page. The result is returned
 * unexecuted, so the database is queried only when the caller enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9522.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST rather than GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization()]
        public IQueryable<Etl04InventarioSaldoEstoque> GetPagedEtl04InventarioSaldoEstoque(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string yields an empty criteria list, so no filter is applied and
            // every row can match.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() 
                                                                        : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Both of these start empty and are filled by GetEntityQueryExpression below; the
            // condition text refers to the parameters by name, so the two must stay paired.
            var entityCondition = string.Empty;
            var ljParametros = new List<ObjectParameter>();

            // Criteria are first rewritten against the fields of Etl04InventarioSaldoEstoque
            // before any condition text is built.
            var filterByKeyFirstLevelFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(Etl04InventarioSaldoEstoque), true);
            filterByKeyFirstLevelFields.GetEntityQueryExpression(ref entityCondition, ljParametros);

            // An empty condition becomes the literal predicate "true", because Where needs some
            // predicate text; this matches all rows.
            if (entityCondition.IsNullOrEmpty()) entityCondition = "true";

            // The ordering on all four key columns is needed for paging, since LINQ to Entities
            // rejects Skip on unsorted input, and a full key order keeps pages stable: skip 40,
            // take 20 returns rows 41 to 60 of that order.
            var query = (from entity0 in this.ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(entityCondition, ljParametros.ToArray())
                         orderby entity0.CODIGO_INVENTARIO, entity0.COR_PRODUTO, entity0.FILIAL, entity0.PRODUTO
                         select new Etl04InventarioSaldoEstoque
                         {
                             // Each column is copied straight across; S1 alone is explicitly
                             // converted to int? in the projection.
                             CodigoInventario = entity0.CODIGO_INVENTARIO,
                             CorProduto = entity0.COR_PRODUTO,
                             Filial = entity0.FILIAL,
                             Produto = entity0.PRODUTO,
                             S1 = (int?)entity0.S1,
                             S10 = entity0.S10,
                             S11 = entity0.S11,
                             S12 = entity0.S12,
                             S13 = entity0.S13,
                             S14 = entity0.S14,
                             S15 = entity0.S15,
                             S16 = entity0.S16,
                             S17 = entity0.S17,
                             S18 = entity0.S18,
                             S19 = entity0.S19,
                             S2 = entity0.S2,
                             S20 = entity0.S20,
                             S21 = entity0.S21,
                             S22 = entity0.S22,
                             S23 = entity0.S23,
                             S24 = entity0.S24,
                             S25 = entity0.S25,
                             S26 = entity0.S26,
                             S27 = entity0.S27,
                             S28 = entity0.S28,
                             S29 = entity0.S29,
                             S3 = entity0.S3,
                             S30 = entity0.S30,
                             S31 = entity0.S31,
                             S32 = entity0.S32,
                             S33 = entity0.S33,
                             S34 = entity0.S34,
                             S35 = entity0.S35,
                             S36 = entity0.S36,
                             S37 = entity0.S37,
                             S38 = entity0.S38,
                             S39 = entity0.S39,
                             S4 = entity0.S4,
                             S40 = entity0.S40,
                             S41 = entity0.S41,
                             S42 = entity0.S42,
                             S43 = entity0.S43,
                             S44 = entity0.S44,
                             S45 = entity0.S45,
                             S46 = entity0.S46,
                             S47 = entity0.S47,
                             S48 = entity0.S48,
                             S5 = entity0.S5,
                             S6 = entity0.S6,
                             S7 = entity0.S7,
                             S8 = entity0.S8,
                             S9 = entity0.S9,
                             SaldoEstoque = entity0.SALDO_ESTOQUE
                         }).Skip(skip).Take(take);

            // Nothing has run yet; the framework may compose further operators before execution.
            return query;
        }
    }
}
