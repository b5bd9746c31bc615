/*
 * Serves read-only OData GET actions over product lookup tables reached through the shared
 * Context: categories, brands, groups, lines, color prices, prices, subcategories, subgroups and
 * sizes. Most entity sets get three actions: one filtered by a single or composite key, one
 * returning the whole set, and one or more that load a single row together with a named navigation
 * property and return that property's contents. Key and whole-set actions return deferred queries,
 * so the database is hit only when the caller enumerates them. Navigation actions run their query
 * at once and return null when no row matches the key.
 */
namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Http.OData;

    public partial class UXConnectionController : ODataController
    {
        #region Actions

        /// <summary>
        /// Filters on COD_CATEGORIA only. A key with no row gives an empty query, not null, unlike
        /// the navigation actions below.
        /// </summary>
        public IQueryable<PRODUTOS_CATEGORIA> GetPRODUTOS_CATEGORIA(string key)
        {
            return Context.PRODUTOS_CATEGORIA.Where(e => e.COD_CATEGORIA == key).AsQueryable();
        }
        /// <summary>
        /// Returns the entire table as a query with no filter; nothing runs until it is enumerated.
        /// </summary>
        public IQueryable<PRODUTOS_CATEGORIA> GetPRODUTOS_CATEGORIA()
        {
            return Context.PRODUTOS_CATEGORIA.AsQueryable();
        }
        /// <summary>
        /// The same navigation string drives both Include, which eager-loads it with the row, and
        /// GetPropertyValue, which reads it back. It must name a navigation property of
        /// PRODUTOS_CATEGORIA. FirstOrDefault runs the query immediately and takes at most one row
        /// for the key.
        /// </summary>
        public IQueryable<PRODUTOS_SUBCATEGORIA> GetPRODUTOS_CATEGORIA__PRODUTOS_SUBCATEGORIA(string key, string navigation)
        {
            var entity = Context.PRODUTOS_CATEGORIA.Include(navigation).FirstOrDefault(e => e.COD_CATEGORIA == key);
            if (entity != null)
            {
                // result is whatever the loaded entity holds under the navigation name: a single
                // related object or a collection of them.
                var result = entity.GetPropertyValue(navigation);

                // A single reference is wrapped in a one-element array so reference and collection
                // navigations both come back as IQueryable of the same type.
                if (result is PRODUTOS_SUBCATEGORIA)
                {
                    return new[] { result as PRODUTOS_SUBCATEGORIA }.AsQueryable();
                }

                // Any non-null result that is not a single PRODUTOS_SUBCATEGORIA is treated as a
                // collection of them.
                return ((IEnumerable<PRODUTOS_SUBCATEGORIA>)result).AsQueryable();
            }
            // Null, not an empty query, signals that the parent row for the key was not found.
            return null;
        }
        /// <summary>
        /// Brands are keyed by the GRIFFE column alone.
        /// </summary>
        public IQueryable<PRODUTOS_GRIFFES> GetPRODUTOS_GRIFFES(string key)
        {
            return Context.PRODUTOS_GRIFFES.Where(e => e.GRIFFE == key).AsQueryable();
        }
        public IQueryable<PRODUTOS_GRIFFES> GetPRODUTOS_GRIFFES()
        {
            return Context.PRODUTOS_GRIFFES.AsQueryable();
        }
        /// <summary>
        /// Follows the same load, include and read pattern as the category navigation, but from a
        /// brand row to its related PRODUTOS.
        /// </summary>
        public IQueryable<PRODUTOS> GetPRODUTOS_GRIFFES__PRODUTOS(string key, string navigation)
        {
            var entity = Context.PRODUTOS_GRIFFES.Include(navigation).FirstOrDefault(e => e.GRIFFE == key);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS)
                {
                    return new[] { result as PRODUTOS }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Groups are keyed by GRUPO_PRODUTO; subgroups below share this column as the first part
        /// of their key.
        /// </summary>
        public IQueryable<PRODUTOS_GRUPO> GetPRODUTOS_GRUPO(string key)
        {
            return Context.PRODUTOS_GRUPO.Where(e => e.GRUPO_PRODUTO == key).AsQueryable();
        }
        public IQueryable<PRODUTOS_GRUPO> GetPRODUTOS_GRUPO()
        {
            return Context.PRODUTOS_GRUPO.AsQueryable();
        }
        /// <summary>
        /// Loads one group with the named navigation and returns its PRODUTOS_SUBGRUPO content,
        /// wrapping a single object if needed.
        /// </summary>
        public IQueryable<PRODUTOS_SUBGRUPO> GetPRODUTOS_GRUPO__PRODUTOS_SUBGRUPO(string key, string navigation)
        {
            var entity = Context.PRODUTOS_GRUPO.Include(navigation).FirstOrDefault(e => e.GRUPO_PRODUTO == key);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS_SUBGRUPO)
                {
                    return new[] { result as PRODUTOS_SUBGRUPO }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS_SUBGRUPO>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lines are keyed by the LINHA column alone.
        /// </summary>
        public IQueryable<PRODUTOS_LINHAS> GetPRODUTOS_LINHAS(string key)
        {
            return Context.PRODUTOS_LINHAS.Where(e => e.LINHA == key).AsQueryable();
        }
        public IQueryable<PRODUTOS_LINHAS> GetPRODUTOS_LINHAS()
        {
            return Context.PRODUTOS_LINHAS.AsQueryable();
        }
        /// <summary>
        /// Same pattern as the other navigation actions, from a product line to its PRODUTOS.
        /// </summary>
        public IQueryable<PRODUTOS> GetPRODUTOS_LINHAS__PRODUTOS(string key, string navigation)
        {
            var entity = Context.PRODUTOS_LINHAS.Include(navigation).FirstOrDefault(e => e.LINHA == key);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS)
                {
                    return new[] { result as PRODUTOS }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// The four-part key must match all of ID_PRODUTOS_PRECO_COR, PRODUTO, CODIGO_TAB_PRECO and
        /// COR_PRODUTO. With key=5 and key1="A", a row with id 5 but another product is excluded.
        /// </summary>
        public IQueryable<PRODUTOS_PRECO_COR> GetPRODUTOS_PRECO_COR(int key, string key1, string key2, string key3)
        {
            return Context.PRODUTOS_PRECO_COR.Where(e => e.ID_PRODUTOS_PRECO_COR == key && e.PRODUTO == key1 && e.CODIGO_TAB_PRECO == key2 && e.COR_PRODUTO == key3).AsQueryable();
        }
        public IQueryable<PRODUTOS_PRECO_COR> GetPRODUTOS_PRECO_COR()
        {
            return Context.PRODUTOS_PRECO_COR.AsQueryable();
        }
        /// <summary>
        /// Uses the same four-part match as the keyed action, then reads the named navigation
        /// expecting TABELAS_PRECO.
        /// </summary>
        public IQueryable<TABELAS_PRECO> GetPRODUTOS_PRECO_COR__TABELAS_PRECO(int key, string key1, string key2, string key3, string navigation)
        {
            var entity = Context.PRODUTOS_PRECO_COR.Include(navigation).FirstOrDefault(e => e.ID_PRODUTOS_PRECO_COR == key && e.PRODUTO == key1 && e.CODIGO_TAB_PRECO == key2 && e.COR_PRODUTO == key3);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is TABELAS_PRECO)
                {
                    return new[] { result as TABELAS_PRECO }.AsQueryable();
                }

                // Unlike the single-key navigation actions, a null collection here becomes an
                // empty query rather than being passed to AsQueryable.
                return ((IEnumerable<TABELAS_PRECO>)result ?? Enumerable.Empty<TABELAS_PRECO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same four-part lookup as the price-table navigation, but the navigation is read as
        /// PRODUTO_CORES, again with an empty fallback for a null collection.
        /// </summary>
        public IQueryable<PRODUTO_CORES> GetPRODUTOS_PRECO_COR__PRODUTO_CORES(int key, string key1, string key2, string key3, string navigation)
        {
            var entity = Context.PRODUTOS_PRECO_COR.Include(navigation).FirstOrDefault(e => e.ID_PRODUTOS_PRECO_COR == key && e.PRODUTO == key1 && e.CODIGO_TAB_PRECO == key2 && e.COR_PRODUTO == key3);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTO_CORES)
                {
                    return new[] { result as PRODUTO_CORES }.AsQueryable();
                }

                return ((IEnumerable<PRODUTO_CORES>)result ?? Enumerable.Empty<PRODUTO_CORES>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Key order differs from PRODUTOS_PRECO_COR: here key1 is CODIGO_TAB_PRECO and key2 is
        /// PRODUTO, so swapping them between the two entity sets finds nothing.
        /// </summary>
        public IQueryable<PRODUTOS_PRECOS> GetPRODUTOS_PRECOS(int key, string key1, string key2)
        {
            return Context.PRODUTOS_PRECOS.Where(e => e.ID_PRODUTOS_PRECOS == key && e.CODIGO_TAB_PRECO == key1 && e.PRODUTO == key2).AsQueryable();
        }
        public IQueryable<PRODUTOS_PRECOS> GetPRODUTOS_PRECOS()
        {
            return Context.PRODUTOS_PRECOS.AsQueryable();
        }
        /// <summary>
        /// Three-part lookup with the same key order as the keyed action. A null navigation value
        /// yields an empty query.
        /// </summary>
        public IQueryable<TABELAS_PRECO> GetPRODUTOS_PRECOS__TABELAS_PRECO(int key, string key1, string key2, string navigation)
        {
            var entity = Context.PRODUTOS_PRECOS.Include(navigation).FirstOrDefault(e => e.ID_PRODUTOS_PRECOS == key && e.CODIGO_TAB_PRECO == key1 && e.PRODUTO == key2);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is TABELAS_PRECO)
                {
                    return new[] { result as TABELAS_PRECO }.AsQueryable();
                }

                return ((IEnumerable<TABELAS_PRECO>)result ?? Enumerable.Empty<TABELAS_PRECO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same lookup as the price-table navigation, read as PRODUTOS. A null navigation value
        /// yields an empty query.
        /// </summary>
        public IQueryable<PRODUTOS> GetPRODUTOS_PRECOS__PRODUTOS(int key, string key1, string key2, string navigation)
        {
            var entity = Context.PRODUTOS_PRECOS.Include(navigation).FirstOrDefault(e => e.ID_PRODUTOS_PRECOS == key && e.CODIGO_TAB_PRECO == key1 && e.PRODUTO == key2);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS)
                {
                    return new[] { result as PRODUTOS }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS>)result ?? Enumerable.Empty<PRODUTOS>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Subcategories are keyed by category code first, then subcategory code, so the same
        /// COD_SUBCATEGORIA can appear under different categories.
        /// </summary>
        public IQueryable<PRODUTOS_SUBCATEGORIA> GetPRODUTOS_SUBCATEGORIA(string key, string key1)
        {
            return Context.PRODUTOS_SUBCATEGORIA.Where(e => e.COD_CATEGORIA == key && e.COD_SUBCATEGORIA == key1).AsQueryable();
        }
        public IQueryable<PRODUTOS_SUBCATEGORIA> GetPRODUTOS_SUBCATEGORIA()
        {
            return Context.PRODUTOS_SUBCATEGORIA.AsQueryable();
        }
        /// <summary>
        /// Navigates from a subcategory back to its parent category. A single reference is the
        /// expected case, and a null value becomes an empty query.
        /// </summary>
        public IQueryable<PRODUTOS_CATEGORIA> GetPRODUTOS_SUBCATEGORIA__PRODUTOS_CATEGORIA(string key, string key1, string navigation)
        {
            var entity = Context.PRODUTOS_SUBCATEGORIA.Include(navigation).FirstOrDefault(e => e.COD_CATEGORIA == key && e.COD_SUBCATEGORIA == key1);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS_CATEGORIA)
                {
                    return new[] { result as PRODUTOS_CATEGORIA }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS_CATEGORIA>)result ?? Enumerable.Empty<PRODUTOS_CATEGORIA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same two-part lookup, read as PRODUTOS. Here a null value is cast and passed to
        /// AsQueryable without the empty fallback used for the parent category.
        /// </summary>
        public IQueryable<PRODUTOS> GetPRODUTOS_SUBCATEGORIA__PRODUTOS(string key, string key1, string navigation)
        {
            var entity = Context.PRODUTOS_SUBCATEGORIA.Include(navigation).FirstOrDefault(e => e.COD_CATEGORIA == key && e.COD_SUBCATEGORIA == key1);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS)
                {
                    return new[] { result as PRODUTOS }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Subgroups use GRUPO_PRODUTO then SUBGRUPO_PRODUTO, matching the parent group's key
        /// column first.
        /// </summary>
        public IQueryable<PRODUTOS_SUBGRUPO> GetPRODUTOS_SUBGRUPO(string key, string key1)
        {
            return Context.PRODUTOS_SUBGRUPO.Where(e => e.GRUPO_PRODUTO == key && e.SUBGRUPO_PRODUTO == key1).AsQueryable();
        }
        public IQueryable<PRODUTOS_SUBGRUPO> GetPRODUTOS_SUBGRUPO()
        {
            return Context.PRODUTOS_SUBGRUPO.AsQueryable();
        }
        /// <summary>
        /// Navigates from a subgroup to its parent group, with the empty-query fallback for a null
        /// value.
        /// </summary>
        public IQueryable<PRODUTOS_GRUPO> GetPRODUTOS_SUBGRUPO__PRODUTOS_GRUPO(string key, string key1, string navigation)
        {
            var entity = Context.PRODUTOS_SUBGRUPO.Include(navigation).FirstOrDefault(e => e.GRUPO_PRODUTO == key && e.SUBGRUPO_PRODUTO == key1);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS_GRUPO)
                {
                    return new[] { result as PRODUTOS_GRUPO }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS_GRUPO>)result ?? Enumerable.Empty<PRODUTOS_GRUPO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same two-part lookup as the group navigation, read as PRODUTOS, without the null
        /// fallback.
        /// </summary>
        public IQueryable<PRODUTOS> GetPRODUTOS_SUBGRUPO__PRODUTOS(string key, string key1, string navigation)
        {
            var entity = Context.PRODUTOS_SUBGRUPO.Include(navigation).FirstOrDefault(e => e.GRUPO_PRODUTO == key && e.SUBGRUPO_PRODUTO == key1);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS)
                {
                    return new[] { result as PRODUTOS }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Sizes are keyed by GRADE; the keyed action gives an empty query when no GRADE matches.
        /// </summary>
        public IQueryable<PRODUTOS_TAMANHOS> GetPRODUTOS_TAMANHOS(string key)
        {
            return Context.PRODUTOS_TAMANHOS.Where(e => e.GRADE == key).AsQueryable();
        }
        public IQueryable<PRODUTOS_TAMANHOS> GetPRODUTOS_TAMANHOS()
        {
            return Context.PRODUTOS_TAMANHOS.AsQueryable();
        }
        /// <summary>
        /// Loads one size row by GRADE with the named navigation and returns its PRODUTOS, wrapping
        /// a single object if needed.
        /// </summary>
        public IQueryable<PRODUTOS> GetPRODUTOS_TAMANHOS__PRODUTOS(string key, string navigation)
        {
            var entity = Context.PRODUTOS_TAMANHOS.Include(navigation).FirstOrDefault(e => e.GRADE == key);
            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is PRODUTOS)
                {
                    return new[] { result as PRODUTOS }.AsQueryable();
                }

                return ((IEnumerable<PRODUTOS>)result).AsQueryable();
            }
            return null;
        }

        #endregion
    }
}
