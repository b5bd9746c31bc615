/*
 * Serves clients a filtered, sorted page of inventory adjustment rows. The caller sends a
 * serialized list of search criteria plus skip and take. The criteria are deserialized, remapped
 * against the Etl03InventarioAjuste type and turned into a text predicate with parameters. That
 * predicate filters INVENTARIO_AJUSTE, and the rows are ordered, projected into
 * Etl03InventarioAjuste and cut to the requested page. The query is returned without running, so
 * the database work happens when the caller enumerates it.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Data;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que representa o serviço de domínio <c>LjEtlInventarioDomainService</c>.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as a POST rather than a
        /// GET, which lets a long serialized filter travel in the request body.
        /// </summary>
        [Etl03InventarioAjusteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Etl03InventarioAjuste> GetPagedEtl03InventarioAjuste(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string gives an empty criteria list, so the only limit on the result
            // is the paging.
            var liEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled through the ref argument below; if the builder adds nothing it stays empty
            // and is replaced further down.
            string whereClause = string.Empty;
            // Receives the parameters the builder creates alongside the clause; they are passed
            // with it to Where.
            var consultationParameters = new List<ObjectParameter>();

            var liEntitySearchProcessed = EntitySearch.ReplaceFieldToFilterDataKey(liEntitySearch, typeof(Etl03InventarioAjuste), true);

            // Writes the predicate text into whereClause and adds its parameter values to
            // consultationParameters.
            ObjectContextExtensions.GetEntityQueryExpression(
                liEntitySearchProcessed,
                ref whereClause,
                consultationParameters);

            // The string form of Where cannot take an empty predicate, so a filter that matches
            // every row is needed when no criteria apply.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // The OrderBy must come before Skip, because LINQ to Entities refuses to skip over
            // unordered rows. The four-column sort also keeps page edges repeatable. For example,
            // skip 20 and take 10 return rows 21 to 30 in that order.
            return this.ObjectContext
                .INVENTARIO_AJUSTE
                .Where(whereClause, consultationParameters.ToArray())
                .OrderBy(entity => entity.CODIGO_INVENTARIO)
                .ThenBy(entity => entity.COR_PRODUTO)
                .ThenBy(entity => entity.FILIAL)
                .ThenBy(entity => entity.PRODUTO)
                .Select(entity => new Etl03InventarioAjuste
                {
                    A1 = entity.A1,
                    A10 = entity.A10,
                    A11 = entity.A11,
                    A12 = entity.A12,
                    A13 = entity.A13,
                    A14 = entity.A14,
                    A15 = entity.A15,
                    A16 = entity.A16,
                    A17 = entity.A17,
                    A18 = entity.A18,
                    A19 = entity.A19,
                    A2 = entity.A2,
                    A20 = entity.A20,
                    A21 = entity.A21,
                    A22 = entity.A22,
                    A23 = entity.A23,
                    A24 = entity.A24,
                    A25 = entity.A25,
                    A26 = entity.A26,
                    A27 = entity.A27,
                    A28 = entity.A28,
                    A29 = entity.A29,
                    A3 = entity.A3,
                    A30 = entity.A30,
                    A31 = entity.A31,
                    A32 = entity.A32,
                    A33 = entity.A33,
                    A34 = entity.A34,
                    A35 = entity.A35,
                    A36 = entity.A36,
                    A37 = entity.A37,
                    A38 = entity.A38,
                    A39 = entity.A39,
                    A4 = entity.A4,
                    A40 = entity.A40,
                    A41 = entity.A41,
                    A42 = entity.A42,
                    A43 = entity.A43,
                    A44 = entity.A44,
                    A45 = entity.A45,
                    A46 = entity.A46,
                    A47 = entity.A47,
                    A48 = entity.A48,
                    A5 = entity.A5,
                    A6 = entity.A6,
                    A7 = entity.A7,
                    A8 = entity.A8,
                    A9 = entity.A9,
                    CodigoInventario = entity.CODIGO_INVENTARIO,
                    CorProduto = entity.COR_PRODUTO,
                    Filial = entity.FILIAL,
                    Produto = entity.PRODUTO,
                    QtdeAjuste = entity.QTDE_AJUSTE
                })
                .Skip(skip)
                .Take(take);
        }
    }
}
