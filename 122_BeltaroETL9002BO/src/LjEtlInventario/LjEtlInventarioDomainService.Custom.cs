/*
 * Adds a query to the partial domain service that filters the INVENTARIO_AJUSTE set with a
 * client-supplied serialized search and returns the rows projected into Etl03InventarioAjuste
 * objects. The search string is deserialized into a list of EntitySearch criteria, passed through
 * ReplaceFieldToFilterDataKey against the Etl03InventarioAjuste type, and then turned into an
 * Entity SQL predicate string and its ObjectParameter list; each step consumes the previous step's
 * output, so the order is fixed. The filtered set is projected through a LINQ expression tree
 * assembled by reflection. The result stays an unexecuted IQueryable, so the filter and the
 * projection run together as one store query when the caller enumerates it.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario {
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Collections.Generic;
    using System.Data.Objects;

    using Beltaro.POS9522.EDM;
    using Beltaro.Data;
    public partial class LjEtlInventarioDomainService : IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes clients invoke this query with HTTP
        /// POST instead of GET, so the serialized search travels in the request body rather than in
        /// the URL. The method builds the filter and the projection but runs no database query
        /// itself.
        /// </summary>
        [Query(HasSideEffects = true)]
        [Etl03InventarioAjusteQueryCustomAuthorization]
        public IQueryable<Etl03InventarioAjuste> GetEtl03InventarioAjusteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            {
                // When IsNullOrEmpty reports the string empty, the criteria list starts empty and
                // no deserialization runs. Otherwise the string must deserialize into a
                // List<EntitySearch>, and whatever SerializationManager does with malformed input
                // propagates out of this query.
                var mySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Starts empty and is passed by ref at the GetEntityQueryExpression call, which
                // may replace it with the Entity SQL predicate text; an empty value afterwards is
                // handled by the fallback below.
                var sqlFilters = string.Empty;
                // Collects the ObjectParameter values that GetEntityQueryExpression adds for the
                // predicate; it is converted to an array only after the expression is built, so
                // every parameter the predicate names is present when Where runs.
                var oParametros = new List<ObjectParameter>();
                // The returned list replaces the deserialized one, so the expression built next
                // sees the output of ReplaceFieldToFilterDataKey, not the raw criteria. The type
                // passed is the projected output type, not the INVENTARIO_AJUSTE entity that the
                // predicate is later applied to.
                mySearchs = EntitySearch.ReplaceFieldToFilterDataKey(mySearchs, typeof(Etl03InventarioAjuste), true);
                // "it" is the default alias that Entity Framework's ObjectQuery builder methods
                // give the current row, so the predicate generated with this alias can be handed
                // straight to Where without renaming.
                var sParameter = "it";
                // Writes the predicate into sqlFilters through the ref argument and appends
                // parameters to oParametros, using the "it" alias for column references. The empty
                // string and 0 are passed as they stand.
                mySearchs.GetEntityQueryExpression(ref sqlFilters, oParametros, string.Empty, sParameter, 0);
                // Covers both an empty criteria list and criteria that produced no expression; in
                // either case the Where call below still needs a predicate.
                if (sqlFilters.IsNullOrEmpty())
                {
                    // The Entity SQL literal true matches every row. Example: an empty serialized
                    // search gives an empty list, sqlFilters stays empty, becomes "true", and the
                    // query returns every INVENTARIO_AJUSTE row, projected.
                    sqlFilters = "true";
                }
                // Uses the Entity SQL overload of Where that takes a predicate string and
                // ObjectParameter values. The names in sqlFilters must match the parameter names
                // in the array, or the query fails when it is executed. No database access happens
                // yet; this only composes the query.
                var queryEntity = this.ObjectContext.INVENTARIO_AJUSTE.Where(sqlFilters, oParametros.ToArray());
                // Assigned only by the Select call below; it stays typed as IQueryable so the
                // projection is composed into the store query rather than run in memory.
                IQueryable<Etl03InventarioAjuste> result;
                // The same ParameterExpression instance must be used both in every property read
                // of the initializer and in the lambda built below; a separately created
                // parameter, even one with the same name, would leave the property reads bound to
                // a parameter the lambda does not declare. The name "entity0" itself has no effect
                // on results.
                var parameter1 = System.Linq.Expressions.Expression.Parameter(typeof(INVENTARIO_AJUSTE), "entity0");
                // Builds the body of entity0 => new Etl03InventarioAjuste { ... } by reflection:
                // the parameterless constructor, then one binding per setter, each fed by the
                // matching getter on INVENTARIO_AJUSTE. A1 through A48 map by identical names as
                // int?, while CodigoInventario, CorProduto, Filial, Produto and QtdeAjuste read
                // the upper-case columns CODIGO_INVENTARIO, COR_PRODUTO, FILIAL, PRODUTO and
                // QTDE_AJUSTE. GetMethod matches by name and exact parameter type, so renaming a
                // property or changing its type makes a lookup return null and the expression
                // factory throw at run time, not at compile time. Only these members are bound;
                // any others on the output type keep their constructor defaults, and no navigation
                // property is copied.
                var member1 = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Etl03InventarioAjuste).GetConstructor((new System.Type[0]))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A1", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A1", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A10", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A10", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A11", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A11", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A12", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A12", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A13", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A13", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A14", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A14", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A15", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A15", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A16", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A16", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A17", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A17", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A18", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A18", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A19", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A19", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A2", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A2", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A20", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A20", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A21", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A21", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A22", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A22", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A23", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A23", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A24", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A24", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A25", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A25", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A26", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A26", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A27", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A27", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A28", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A28", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A29", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A29", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A3", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A3", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A30", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A30", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A31", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A31", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A32", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A32", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A33", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A33", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A34", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A34", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A35", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A35", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A36", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A36", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A37", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A37", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A38", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A38", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A39", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A39", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A4", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A4", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A40", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A40", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A41", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A41", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A42", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A42", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A43", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A43", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A44", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A44", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A45", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A45", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A46", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A46", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A47", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A47", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A48", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A48", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A5", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A5", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A6", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A6", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A7", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A7", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A8", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A8", (new System.Type[0])))),
                    System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_A9", (new System.Type[] { typeof(System.Nullable<int>) })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_A9", (new System.Type[0])))), System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_CodigoInventario", (new System.Type[] {
                                typeof(string)
                            })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_CODIGO_INVENTARIO", (new System.Type[0])))), System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_CorProduto", (new System.Type[] {
                                typeof(string)
                            })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_COR_PRODUTO", (new System.Type[0])))), System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_Filial", (new System.Type[] {
                                typeof(string)
                            })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_FILIAL", (new System.Type[0])))), System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_Produto", (new System.Type[] {
                                typeof(string)
                            })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_PRODUTO", (new System.Type[0])))), System.Linq.Expressions.Expression.Bind(typeof(Etl03InventarioAjuste).GetMethod("set_QtdeAjuste", (new System.Type[] {
                                typeof(System.Nullable<int>)
                            })), System.Linq.Expressions.Expression.Property(parameter1, typeof(INVENTARIO_AJUSTE).GetMethod("get_QTDE_AJUSTE", (new System.Type[0])))));
                // Queryable.Select with an expression lambda keeps the projection inside the query
                // provider, so Entity Framework translates the member initializer into the SELECT
                // list instead of materializing INVENTARIO_AJUSTE entities first. The lambda is
                // typed Func<INVENTARIO_AJUSTE, Etl03InventarioAjuste> to match the element type
                // of the filtered query and the output type.
                result = System.Linq.Queryable.Select(queryEntity, System.Linq.Expressions.Expression.Lambda<System.Func<INVENTARIO_AJUSTE, Etl03InventarioAjuste>>(member1, new System.Linq.Expressions.ParameterExpression[] {
                            parameter1
                        }));
                // Returned unexecuted; the database is queried only when the caller enumerates the
                // result. Any further operators the caller composes onto it are added to the same
                // query, and each separate enumeration runs it again against the database.
                return result;
            }
        }
    }
}
