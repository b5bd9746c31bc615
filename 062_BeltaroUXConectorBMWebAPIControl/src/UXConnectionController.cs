/*
 * Exposes tables of a ConectorPOS data context as OData read endpoints on a Web API controller,
 * through three kinds of getter. Collection getters return a whole set. Keyed getters filter a set
 * by its ID column or columns and return a sequence of zero or one row rather than a single
 * entity. Navigation getters load one parent row with Include(navigation), read the property named
 * by navigation from it, and hand back its value as a queryable whether it holds one related
 * entity or many. Every getter reads through the Context property, so all calls on one controller
 * instance share the same context.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.POSConector.BM;
using Beltaro.Tools;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    public partial class UXConnectionController : ODataController
    {
        /// <summary>
        /// Backing field for Context; stays null until Context is first read.
        /// </summary>
        private ConectorPOS _context;
        /// <summary>
        /// Lazily built context. The first read creates it and later reads on the same controller
        /// instance reuse it, so entities loaded by one getter stay tracked by that context for
        /// later calls.
        /// </summary>
        public ConectorPOS Context
        {
            get
            {
                if (_context == null)
                    _context = new ConectorPOS("", null);
                return _context;
            }
        }

        /// <summary>
        /// Returns the set unfiltered. Queryable.AsQueryable hands back an IQueryable unchanged, so
        /// operators the caller composes onto the result become part of the same database query,
        /// which runs only when the result is enumerated.
        /// </summary>
        public IQueryable<ADMINISTRADORAS_CARTAO> GetADMINISTRADORAS_CARTAO()
        {
            return Context.ADMINISTRADORAS_CARTAO.AsQueryable();
        }

        /// <summary>
        /// Keyed lookup that yields a sequence, never null. For key 42 the result holds the
        /// CAT_ARTIGO whose ID_ARTIGO is 42, or nothing if no such row exists.
        /// </summary>
        public IQueryable<CAT_ARTIGO> GetCAT_ARTIGO(int key)
        {
            return Context.CAT_ARTIGO.Where(e => e.ID_ARTIGO == key).AsQueryable();
        }

        public IQueryable<CAT_ARTIGO> GetCAT_ARTIGO()
        {
            return Context.CAT_ARTIGO.AsQueryable();
        }

        /// <summary>
        /// Serves a CAT_ARTIGO navigation whose target is CAT_CLASSE_VARIANTE. Unlike the keyed
        /// getters, FirstOrDefault runs the parent query at once, and the returned queryable works
        /// over objects already in memory.
        /// </summary>
        public IQueryable<CAT_CLASSE_VARIANTE> GetCAT_ARTIGO__CAT_CLASSE_VARIANTE(int key, string navigation)
        {
            // The string path makes Entity Framework load the named navigation in the same query
            // as the parent. A name that is not a navigation path of CAT_ARTIGO makes the query
            // fail here instead of returning data.
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            // No CAT_ARTIGO with this ID gives null rather than an empty sequence, so a missing
            // parent stays distinguishable from a parent with no related rows.
            if (relatedEntity != null)
            {
                // Held as object because a navigation may be a single reference or a collection,
                // and the type test below picks the shape.
                object val = relatedEntity.GetPropertyValue(navigation);
                // Reference navigation: a single entity is wrapped in a one-element array so the
                // caller always receives a sequence.
                if (val is CAT_CLASSE_VARIANTE)
                {
                    return new CAT_CLASSE_VARIANTE[] { (CAT_CLASSE_VARIANTE)val }.AsQueryable();
                }
                else
                {
                    // Collection navigation: the value is cast to a sequence of the target type. A
                    // null value fails the is test above and reaches this cast, and
                    // Queryable.AsQueryable then throws ArgumentNullException for it.
                    return ((IEnumerable<CAT_CLASSE_VARIANTE>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup and shape handling, for a CAT_ARTIGO navigation typed LJV_UNIDADE_MEDIDA.
        /// </summary>
        public IQueryable<LJV_UNIDADE_MEDIDA> GetCAT_ARTIGO__LJV_UNIDADE_MEDIDA(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is LJV_UNIDADE_MEDIDA)
                {
                    return new LJV_UNIDADE_MEDIDA[] { (LJV_UNIDADE_MEDIDA)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<LJV_UNIDADE_MEDIDA>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CAT_ARTIGO navigation to CAT_MERCADOLOGICO; a value of any other type than the one
        /// tested is sent to the collection cast.
        /// </summary>
        public IQueryable<CAT_MERCADOLOGICO> GetCAT_ARTIGO__CAT_MERCADOLOGICO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_MERCADOLOGICO)
                {
                    return new CAT_MERCADOLOGICO[] { (CAT_MERCADOLOGICO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_MERCADOLOGICO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CAT_ARTIGO navigation to CAT_ATRIBUTO. The navigation string, not the method name,
        /// decides which property is loaded, so the string must name a property whose value is
        /// CAT_ATRIBUTO or a sequence of it.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ARTIGO__CAT_ATRIBUTO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ATRIBUTO)
                {
                    return new CAT_ATRIBUTO[] { (CAT_ATRIBUTO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ATRIBUTO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CAT_ARTIGO navigation to its CAT_ARTIGO_ATRIBUTO rows, which are keyed on the pair of
        /// article and attribute IDs.
        /// </summary>
        public IQueryable<CAT_ARTIGO_ATRIBUTO> GetCAT_ARTIGO__CAT_ARTIGO_ATRIBUTO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ARTIGO_ATRIBUTO)
                {
                    return new CAT_ARTIGO_ATRIBUTO[] { (CAT_ARTIGO_ATRIBUTO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ARTIGO_ATRIBUTO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CAT_ARTIGO navigation to CAT_ARTIGO_VARIANTE_VALOR.
        /// </summary>
        public IQueryable<CAT_ARTIGO_VARIANTE_VALOR> GetCAT_ARTIGO__CAT_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ARTIGO_VARIANTE_VALOR)
                {
                    return new CAT_ARTIGO_VARIANTE_VALOR[] { (CAT_ARTIGO_VARIANTE_VALOR)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ARTIGO_VARIANTE_VALOR>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CAT_ARTIGO navigation to CAT_MULTIMIDIA.
        /// </summary>
        public IQueryable<CAT_MULTIMIDIA> GetCAT_ARTIGO__CAT_MULTIMIDIA(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_MULTIMIDIA)
                {
                    return new CAT_MULTIMIDIA[] { (CAT_MULTIMIDIA)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_MULTIMIDIA>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// CAT_ARTIGO navigation to CAT_SKU; the parent row is found by ID_ARTIGO only.
        /// </summary>
        public IQueryable<CAT_SKU> GetCAT_ARTIGO__CAT_SKU(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_SKU)
                {
                    return new CAT_SKU[] { (CAT_SKU)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_SKU>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Composite-key lookup: key is matched against ID_ARTIGO and key1 against ID_ATRIBUTO, and
        /// both must match. For (7, 3) only the row with article 7 and attribute 3 is returned, and
        /// the sequence is empty if that pair is absent.
        /// </summary>
        public IQueryable<CAT_ARTIGO_ATRIBUTO> GetCAT_ARTIGO_ATRIBUTO(int key, int key1)
        {
            return Context.CAT_ARTIGO_ATRIBUTO.Where(e => e.ID_ARTIGO == key && e.ID_ATRIBUTO == key1).AsQueryable();
        }

        /// <summary>
        /// Whole CAT_ARTIGO_ATRIBUTO set, with query execution deferred as in the other collection
        /// getters.
        /// </summary>
        public IQueryable<CAT_ARTIGO_ATRIBUTO> GetCAT_ARTIGO_ATRIBUTO()
        {
            return Context.CAT_ARTIGO_ATRIBUTO.AsQueryable();
        }

        /// <summary>
        /// The parent CAT_ARTIGO_ATRIBUTO row is located by the same two-column match as the keyed
        /// getter, then its navigation typed CAT_ARTIGO is read.
        /// </summary>
        public IQueryable<CAT_ARTIGO> GetCAT_ARTIGO_ATRIBUTO__CAT_ARTIGO(int key, int key1, string navigation)
        {
            // Include and the key filter run as one query, so the returned navigation value is
            // already loaded when the property is read.
            var relatedEntity = Context.CAT_ARTIGO_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key && e.ID_ATRIBUTO == key1);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ARTIGO)
                {
                    return new CAT_ARTIGO[] { (CAT_ARTIGO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ARTIGO>)val).AsQueryable();
                }
            }
            else
            {
                // Returns null when no row matches the (key, key1) pair.
                return null;
            }
        }

        /// <summary>
        /// Navigation from a CAT_ARTIGO_ATRIBUTO row, found by the pair of keys, to CAT_ATRIBUTO.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ARTIGO_ATRIBUTO__CAT_ATRIBUTO(int key, int key1, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key && e.ID_ATRIBUTO == key1);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ATRIBUTO)
                {
                    return new CAT_ATRIBUTO[] { (CAT_ATRIBUTO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ATRIBUTO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Keyed on ID_ARTIGO_VARIANTE_VALOR alone; returns an empty sequence when that ID is
        /// absent.
        /// </summary>
        public IQueryable<CAT_ARTIGO_VARIANTE_VALOR> GetCAT_ARTIGO_VARIANTE_VALOR(int key)
        {
            return Context.CAT_ARTIGO_VARIANTE_VALOR.Where(e => e.ID_ARTIGO_VARIANTE_VALOR == key).AsQueryable();
        }

        public IQueryable<CAT_ARTIGO_VARIANTE_VALOR> GetCAT_ARTIGO_VARIANTE_VALOR()
        {
            return Context.CAT_ARTIGO_VARIANTE_VALOR.AsQueryable();
        }

        /// <summary>
        /// Navigation from a CAT_ARTIGO_VARIANTE_VALOR row to CAT_ARTIGO.
        /// </summary>
        public IQueryable<CAT_ARTIGO> GetCAT_ARTIGO_VARIANTE_VALOR__CAT_ARTIGO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_VARIANTE_VALOR == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ARTIGO)
                {
                    return new CAT_ARTIGO[] { (CAT_ARTIGO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ARTIGO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Navigation from a CAT_ARTIGO_VARIANTE_VALOR row to CAT_ATRIBUTO.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ARTIGO_VARIANTE_VALOR__CAT_ATRIBUTO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_VARIANTE_VALOR == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ATRIBUTO)
                {
                    return new CAT_ATRIBUTO[] { (CAT_ATRIBUTO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ATRIBUTO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Navigation from a CAT_ARTIGO_VARIANTE_VALOR row to CAT_MULTIMIDIA.
        /// </summary>
        public IQueryable<CAT_MULTIMIDIA> GetCAT_ARTIGO_VARIANTE_VALOR__CAT_MULTIMIDIA(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_VARIANTE_VALOR == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_MULTIMIDIA)
                {
                    return new CAT_MULTIMIDIA[] { (CAT_MULTIMIDIA)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_MULTIMIDIA>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Navigation from a CAT_ARTIGO_VARIANTE_VALOR row to CAT_SKU. Filters applied to this
        /// result by the caller are evaluated in memory over the loaded SKUs.
        /// </summary>
        public IQueryable<CAT_SKU> GetCAT_ARTIGO_VARIANTE_VALOR__CAT_SKU(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_VARIANTE_VALOR == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_SKU)
                {
                    return new CAT_SKU[] { (CAT_SKU)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_SKU>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Keyed lookup on ID_ATRIBUTO, yielding zero or one CAT_ATRIBUTO.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ATRIBUTO(int key)
        {
            return Context.CAT_ATRIBUTO.Where(e => e.ID_ATRIBUTO == key).AsQueryable();
        }

        /// <summary>
        /// Whole CAT_ATRIBUTO set.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ATRIBUTO()
        {
            return Context.CAT_ATRIBUTO.AsQueryable();
        }

        /// <summary>
        /// Navigation from CAT_ATRIBUTO to CAT_ATRIBUTO. Source and target share a type, so the is
        /// test alone decides whether the named property held one related attribute or a collection
        /// of them.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO> GetCAT_ATRIBUTO__CAT_ATRIBUTO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                // A reference to another CAT_ATRIBUTO is wrapped in a one-element array.
                if (val is CAT_ATRIBUTO)
                {
                    return new CAT_ATRIBUTO[] { (CAT_ATRIBUTO)val }.AsQueryable();
                }
                else
                {
                    // Otherwise the value is cast to a sequence of CAT_ATRIBUTO.
                    return ((IEnumerable<CAT_ATRIBUTO>)val).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Navigation from CAT_ATRIBUTO to CAT_ATRIBUTO_DEFINICAO, with the parent attribute found
        /// by ID_ATRIBUTO.
        /// </summary>
        public IQueryable<CAT_ATRIBUTO_DEFINICAO> GetCAT_ATRIBUTO__CAT_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var relatedEntity = Context.CAT_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (relatedEntity != null)
            {
                object val = relatedEntity.GetPropertyValue(navigation);
                if (val is CAT_ATRIBUTO_DEFINICAO)
                {
                    return new CAT_ATRIBUTO_DEFINICAO[] { (CAT_ATRIBUTO_DEFINICAO)val }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<CAT_ATRIBUTO_DEFINICAO>)val).AsQueryable();
                }
            }
            else
            {
                // Unknown attribute ID gives null, unlike the empty sequence returned by the keyed
                // getters.
                return null;
            }
        }
    }
}
