/*
 * Exposes catalogue tables as OData read endpoints on the shared UXConnectionController, each
 * entity getting a by-key lookup, a full listing and navigation reads. By-key and listing methods
 * return deferred queries over Context, so nothing runs until the result is enumerated. Navigation
 * methods load one parent row eagerly with the requested navigation, read that property's value,
 * and wrap it as an in-memory IQueryable whether it holds a single entity or a collection. A
 * parent that is not found yields null instead of an empty sequence.
 */
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    public partial class UXConnectionController : ODataController
    {
        #region CAT_ATRIBUTO
        /// <summary>
        /// Reads a navigation of the CAT_ATRIBUTO row whose ID_ATRIBUTO equals key and returns it
        /// as CAT_ARTIGO_ATRIBUTO items; the same shape is repeated by every navigation method
        /// below, differing only in parent set, key column and element type.
        /// </summary>
        public IQueryable<CAT_ARTIGO_ATRIBUTO> GetCAT_ATRIBUTO__CAT_ARTIGO_ATRIBUTO(int key, string navigation)
        {
            // Include is applied before FirstOrDefault so the navigation named by the route
            // arrives in the same query as the parent; FirstOrDefault runs the query at once,
            // unlike the deferred by-key methods.
            var fks = Context.CAT_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            // With key 5 and no matching row, fks is null and the method falls through to return
            // null.
            if (fks != null)
            {
                // The navigation string is used twice, once for Include and once here, so both
                // must name the same property for the loaded data to be the data returned.
                var result = fks.GetPropertyValue(navigation);
                // A reference navigation gives one entity, wrapped in a one-element array;
                // otherwise the value is cast to a collection, so three related rows give a
                // three-element result, and a value of any other type makes the cast throw.
                if (result is CAT_ARTIGO_ATRIBUTO)
                    return new[] { (CAT_ARTIGO_ATRIBUTO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO_ATRIBUTO>)result).AsQueryable();
            }
            // Null, not an empty queryable, is what the caller receives for a missing parent.
            return null;
        }
        /// <summary>
        /// Same pattern as above, with the CAT_ATRIBUTO parent exposing CAT_ARTIGO items.
        /// </summary>
        public IQueryable<CAT_ARTIGO> GetCAT_ATRIBUTO__CAT_ARTIGO(int key, string navigation)
        {
            var fks = Context.CAT_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO)
                    return new[] { (CAT_ARTIGO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same pattern, returning CAT_ARTIGO_VARIANTE_VALOR items reached from a CAT_ATRIBUTO row.
        /// </summary>
        public IQueryable<CAT_ARTIGO_VARIANTE_VALOR> GetCAT_ATRIBUTO__CAT_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            var fks = Context.CAT_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO_VARIANTE_VALOR)
                    return new[] { (CAT_ARTIGO_VARIANTE_VALOR)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO_VARIANTE_VALOR>)result).AsQueryable();
            }
            return null;
        }
        #endregion
        #region CAT_ATRIBUTO_DEFINICAO
        /// <summary>
        /// Filters on ID_ATRIBUTO_DEFINICAO without executing; an unknown key gives an empty
        /// sequence when enumerated, not null.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO_DEFINICAO> GetCAT_ATRIBUTO_DEFINICAO(int key)
        {
            return Context.CAT_ATRIBUTO_DEFINICAO.Where(e => e.ID_ATRIBUTO_DEFINICAO == key);
        }
        /// <summary>
        /// Returns the whole set as a deferred query, so any filtering a caller composes on it can
        /// still be translated before execution.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO_DEFINICAO> GetCAT_ATRIBUTO_DEFINICAO()
        {
            return Context.CAT_ATRIBUTO_DEFINICAO;
        }
        /// <summary>
        /// Navigation from a CAT_ATRIBUTO_DEFINICAO to related rows of its own type.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO_DEFINICAO> GetCAT_ATRIBUTO_DEFINICAO__CAT_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var fks = Context.CAT_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                // Unlike its sibling methods, the collection branch here turns a null value into
                // an empty sequence before AsQueryable, so an unset navigation yields zero items.
                if (result is CAT_ATRIBUTO_DEFINICAO)
                    return new[] { (CAT_ATRIBUTO_DEFINICAO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ATRIBUTO_DEFINICAO>)result ?? Enumerable.Empty<CAT_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Reads the CAT_ATRIBUTO items linked to a definition; a missing definition gives null.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ATRIBUTO_DEFINICAO__CAT_ATRIBUTO(int key, string navigation)
        {
            var fks = Context.CAT_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ATRIBUTO)
                    return new[] { (CAT_ATRIBUTO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ATRIBUTO>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Reads the CAT_MERCADOLOGICO side of a definition, which may be a single entity or a
        /// collection depending on the value found.
        /// </summary>
        public IQueryable<CAT_MERCADOLOGICO> GetCAT_ATRIBUTO_DEFINICAO__CAT_MERCADOLOGICO(int key, string navigation)
        {
            var fks = Context.CAT_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_MERCADOLOGICO)
                    return new[] { (CAT_MERCADOLOGICO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_MERCADOLOGICO>)result).AsQueryable();
            }
            return null;
        }
        #endregion
        #region CAT_CLASSE_VARIANTE
        /// <summary>
        /// Deferred lookup of CAT_CLASSE_VARIANTE by ID_CLASSE_VARIANTE, yielding all rows whose id
        /// equals key.
        /// </summary>
        public IQueryable<CAT_CLASSE_VARIANTE> GetCAT_CLASSE_VARIANTE(int key)
        {
            return Context.CAT_CLASSE_VARIANTE.Where(e => e.ID_CLASSE_VARIANTE == key);
        }
        public IQueryable<CAT_CLASSE_VARIANTE> GetCAT_CLASSE_VARIANTE()
        {
            return Context.CAT_CLASSE_VARIANTE;
        }
        /// <summary>
        /// Returns CAT_ARTIGO items reached from one variant class, using the eager-load-then-wrap
        /// pattern.
        /// </summary>
        public IQueryable<CAT_ARTIGO> GetCAT_CLASSE_VARIANTE__CAT_ARTIGO(int key, string navigation)
        {
            var fks = Context.CAT_CLASSE_VARIANTE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE_VARIANTE == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO)
                    return new[] { (CAT_ARTIGO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO>)result).AsQueryable();
            }
            return null;
        }
        #endregion
        #region CAT_MERCADOLOGICO
        /// <summary>
        /// Deferred lookup of CAT_MERCADOLOGICO on ID_MERCADOLOGICO.
        /// </summary>
        public IQueryable<CAT_MERCADOLOGICO> GetCAT_MERCADOLOGICO(int key)
        {
            return Context.CAT_MERCADOLOGICO.Where(e => e.ID_MERCADOLOGICO == key);
        }
        public IQueryable<CAT_MERCADOLOGICO> GetCAT_MERCADOLOGICO()
        {
            return Context.CAT_MERCADOLOGICO;
        }
        /// <summary>
        /// Reverse direction of the definition-to-CAT_MERCADOLOGICO navigation, returning
        /// CAT_ATRIBUTO_DEFINICAO items for one CAT_MERCADOLOGICO row.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO_DEFINICAO> GetCAT_MERCADOLOGICO__CAT_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var fks = Context.CAT_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_MERCADOLOGICO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ATRIBUTO_DEFINICAO)
                    return new[] { (CAT_ATRIBUTO_DEFINICAO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ATRIBUTO_DEFINICAO>)result).AsQueryable();
            }
            return null;
        }
        public IQueryable<CAT_ARTIGO> GetCAT_MERCADOLOGICO__CAT_ARTIGO(int key, string navigation)
        {
            var fks = Context.CAT_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_MERCADOLOGICO == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO)
                    return new[] { (CAT_ARTIGO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO>)result).AsQueryable();
            }
            return null;
        }
        #endregion
        #region CAT_MULTIMIDIA
        /// <summary>
        /// Deferred lookup of CAT_MULTIMIDIA on ID_MULTIMIDIA.
        /// </summary>
        public IQueryable<CAT_MULTIMIDIA> GetCAT_MULTIMIDIA(int key)
        {
            return Context.CAT_MULTIMIDIA.Where(e => e.ID_MULTIMIDIA == key);
        }
        public IQueryable<CAT_MULTIMIDIA> GetCAT_MULTIMIDIA()
        {
            return Context.CAT_MULTIMIDIA;
        }
        /// <summary>
        /// Returns CAT_SKU items linked to one multimedia row; the result is materialised in
        /// memory, so filtering a caller applies afterwards runs in process, not in the database.
        /// </summary>
        public IQueryable<CAT_SKU> GetCAT_MULTIMIDIA__CAT_SKU(int key, string navigation)
        {
            var fks = Context.CAT_MULTIMIDIA.Include(navigation).FirstOrDefault(e => e.ID_MULTIMIDIA == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_SKU)
                    return new[] { (CAT_SKU)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_SKU>)result).AsQueryable();
            }
            return null;
        }
        public IQueryable<CAT_ARTIGO> GetCAT_MULTIMIDIA__CAT_ARTIGO(int key, string navigation)
        {
            var fks = Context.CAT_MULTIMIDIA.Include(navigation).FirstOrDefault(e => e.ID_MULTIMIDIA == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO)
                    return new[] { (CAT_ARTIGO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO>)result).AsQueryable();
            }
            return null;
        }
        public IQueryable<CAT_ARTIGO_VARIANTE_VALOR> GetCAT_MULTIMIDIA__CAT_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            var fks = Context.CAT_MULTIMIDIA.Include(navigation).FirstOrDefault(e => e.ID_MULTIMIDIA == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO_VARIANTE_VALOR)
                    return new[] { (CAT_ARTIGO_VARIANTE_VALOR)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO_VARIANTE_VALOR>)result).AsQueryable();
            }
            return null;
        }
        #endregion
        #region CAT_SKU
        /// <summary>
        /// Deferred lookup of CAT_SKU on ID_SKU.
        /// </summary>
        public IQueryable<CAT_SKU> GetCAT_SKU(int key)
        {
            return Context.CAT_SKU.Where(e => e.ID_SKU == key);
        }
        public IQueryable<CAT_SKU> GetCAT_SKU()
        {
            return Context.CAT_SKU;
        }
        /// <summary>
        /// Returns CAT_ARTIGO reached from one SKU, as a one-element result if the value is a
        /// single entity.
        /// </summary>
        public IQueryable<CAT_ARTIGO> GetCAT_SKU__CAT_ARTIGO(int key, string navigation)
        {
            var fks = Context.CAT_SKU.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO)
                    return new[] { (CAT_ARTIGO)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO>)result).AsQueryable();
            }
            return null;
        }
        public IQueryable<CAT_ARTIGO_VARIANTE_VALOR> GetCAT_SKU__CAT_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            var fks = Context.CAT_SKU.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO_VARIANTE_VALOR)
                    return new[] { (CAT_ARTIGO_VARIANTE_VALOR)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_ARTIGO_VARIANTE_VALOR>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Counterpart of the multimedia-to-SKU read, loading the SKU and returning its
        /// CAT_MULTIMIDIA items.
        /// </summary>
        public IQueryable<CAT_MULTIMIDIA> GetCAT_SKU__CAT_MULTIMIDIA(int key, string navigation)
        {
            var fks = Context.CAT_SKU.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_MULTIMIDIA)
                    return new[] { (CAT_MULTIMIDIA)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_MULTIMIDIA>)result).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns CAT_SKU_CODIGO_BARRA items for one SKU; with key 12 and a SKU holding two such
        /// rows the result has two elements.
        /// </summary>
        public IQueryable<CAT_SKU_CODIGO_BARRA> GetCAT_SKU__CAT_SKU_CODIGO_BARRA(int key, string navigation)
        {
            var fks = Context.CAT_SKU.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (fks != null)
            {
                var result = fks.GetPropertyValue(navigation);
                if (result is CAT_SKU_CODIGO_BARRA)
                    return new[] { (CAT_SKU_CODIGO_BARRA)result }.AsQueryable();
                else
                    return ((IEnumerable<CAT_SKU_CODIGO_BARRA>)result).AsQueryable();
            }
            // Same null-for-missing-parent rule as every navigation method in this controller
            // part.
            return null;
        }
        #endregion
    }
}
