/*
 * Turns a serialized list of search criteria into an Entity SQL predicate with parameters, applies
 * it to the INVENTARIO_AJUSTE set and projects each row into an Etl03InventarioAjuste. A null or
 * empty input gives an empty criteria list, which ends up as the predicate "true" and so matches
 * every row. Nothing runs against the database here: the composed query is returned for the caller
 * or the domain service pipeline to execute.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region Entity custom methods

        #region Etl03InventarioAjuste

        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by POST rather than
        /// GET, which also keeps a long serialized search string out of the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [Etl03InventarioAjusteQueryCustomAuthorization]
        public IQueryable<Etl03InventarioAjuste> GetEtl03InventarioAjusteByEntitySearch(string serializedEntitySearch)
        {
            //--> deserialize parameters
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region filter list build

            // Filled in by GetEntityQueryExpression through the ref parameter; it stays empty when
            // no criteria produce a clause.
            string filter = string.Empty;
            // Collects the ObjectParameter values that the generated predicate refers to, so the
            // criteria values are passed as parameters and not pasted into the text.
            var objectParameterList = new List<ObjectParameter>();

            // Runs before the predicate is built, so the field names in the criteria are already
            // rewritten against the Etl03InventarioAjuste type when they become Entity SQL.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Etl03InventarioAjuste), true);

            // "it" matches the default alias that ObjectQuery.Where uses for the current row, so
            // the generated clauses must be written against that name.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, objectParameterList, "", "it", 0);
            // ObjectQuery.Where does not accept an empty predicate, so the constant "true" turns
            // the filter into a pass-through.
            if (filter.IsNullOrEmpty())
                filter = "true";

            #endregion

            //--> query
            var nested = ObjectContext.INVENTARIO_AJUSTE.Where(filter, objectParameterList.ToArray());

            // Copies the columns one by one: A1 to A48 keep their names, and the upper-case
            // columns map to PascalCase properties. A new column must be added here too, or it
            // stays at its default value.
            var entityQuery = from entity in nested
                              select new Etl03InventarioAjuste()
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
                              };

            // The query is still unexecuted, so paging or sorting applied later is translated into
            // the same store query.
            return entityQuery;
        }
        #endregion
        #endregion
    }
}
