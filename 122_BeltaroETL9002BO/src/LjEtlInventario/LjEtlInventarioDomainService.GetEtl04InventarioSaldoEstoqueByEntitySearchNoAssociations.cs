/*
 * Builds a filtered, flat inventory stock-balance query from a serialized list of search criteria.
 * The string is deserialized into EntitySearch filters, which are rewritten against the
 * Etl04InventarioSaldoEstoque type and then turned into a predicate string plus ObjectParameter
 * values. That predicate is applied to INVENTARIO_SALDO_ESTOQUE, and each row is projected into an
 * Etl04InventarioSaldoEstoque with no related entities loaded.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as a POST rather than a
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization]
        public IQueryable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list, so no criteria apply and all
            // rows are returned.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // This rewrite must come before building the expression, because the expression is
            // generated from the returned list.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl04InventarioSaldoEstoque), true);
            // Fills queryExpression by ref and appends one ObjectParameter per value that the
            // predicate references.
            entitySearch.GetEntityQueryExpression(ref queryExpression, parameters);

            // "true" is a valid Entity SQL predicate, so an empty filter keeps Where working and
            // matches every row.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";
            // The projection is part of the store query, so only the mapped columns are read; S1
            // is converted to int? while the other columns map directly.
            var query = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(queryExpression, parameters.ToArray()).Select(entity0 => new Etl04InventarioSaldoEstoque
            {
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
            });

            // Execution is deferred, so the caller can still compose sorting or paging before the
            // query runs.
            return query;
        }
    }
}
