/*
 * Serves order-related entity sets from Context as IQueryable results that the OData layer can go
 * on to filter, page or serialize. There are three kinds of getter. One returns a whole set, one
 * filters a set by its key (a composite key for LJV_PEDIDO_ITEM_VENDEDOR), and one loads a single
 * source row with its named navigation eagerly included. That last kind then reads the navigation
 * back through GetPropertyValue and returns it as a queryable. The set and key getters return
 * deferred queries, while the navigation getters run their query at once and return null when the
 * source row is absent.
 */
using Beltaro.POSConector.BM;
using Beltaro.POSConector.DA;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    public partial class UXConnectionController : ODataController
    {
		/// <summary>
		/// Returns what the order keyed by key holds under the navigation name, as LJV_PEDIDO_ITEM
		/// rows; the same string is used both as the Include path and as the value read back, so
		/// the two must name the same navigation.
		/// </summary>
		public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO__LJV_PEDIDO_ITEM(string key, string navigation)
        {
            // FirstOrDefault runs the query here, so only the first order whose ID_PEDIDO equals
            // key is loaded, with the navigation eagerly included.
            var data = Context.LJV_PEDIDO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO == key);
                    
                    // No matching order gives null, not an empty queryable, which differs from the
                    // key getters below that return an empty query.
                    if (data != null)
                    {
                        // GetPropertyValue is asked for the value named by navigation on the
                        // loaded order; its runtime type picks the branch below.
                        var response = data.GetPropertyValue(navigation);
                        // A single related entity is wrapped in a one-element array so the method
                        // can return IQueryable either way; for example, one referenced item
                        // becomes a queryable of count 1.
                        if (response is LJV_PEDIDO_ITEM)
                        {
                            return new LJV_PEDIDO_ITEM[] { (LJV_PEDIDO_ITEM)response }.AsQueryable();
                        }
                        else
                        {
                            // Otherwise the value is cast as a collection, so an order holding
                            // three items yields a queryable of three; a value that is neither the
                            // entity type nor IEnumerable of it throws InvalidCastException here.
                            return ((IEnumerable<LJV_PEDIDO_ITEM>)response).AsQueryable();
                        }
                    }
                    // Reached only when no order matched key.
                    return null;
        }
		/// <summary>
		/// Works like the item navigation getter above, but expects LJV_PEDIDO_PGTO values under
		/// the navigation name of the order keyed by key.
		/// </summary>
		public IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO__LJV_PEDIDO_PGTO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO_PGTO)
                        {
                            return new LJV_PEDIDO_PGTO[] { (LJV_PEDIDO_PGTO)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO_PGTO>)response).AsQueryable();
                        }
                    }
                    return null;
        }
		/// <summary>
		/// Same lookup on LJV_PEDIDO by ID_PEDIDO, typed for LJV_PEDIDO_VENDEDOR navigation values.
		/// </summary>
		public IQueryable<LJV_PEDIDO_VENDEDOR> GetLJV_PEDIDO__LJV_PEDIDO_VENDEDOR(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO_VENDEDOR)
                        {
                            return new LJV_PEDIDO_VENDEDOR[] { (LJV_PEDIDO_VENDEDOR)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO_VENDEDOR>)response).AsQueryable();
                        }
                    }
                    return null;
        }

        /// <summary>
        /// Returns a deferred query, not a loaded row, so the caller or the OData pipeline runs it
        /// later; no match yields an empty result rather than null.
        /// </summary>
        public IQueryable<LJV_PEDIDO_ACAO_PROMOCAO> GetLJV_PEDIDO_ACAO_PROMOCAO(string key)
        {
            // Filters on ID_PEDIDO_ACAO_PROMOCAO only; a null key matches rows whose key is null
            // under LINQ to Entities null comparison.
            return Context.LJV_PEDIDO_ACAO_PROMOCAO.Where(e => e.ID_PEDIDO_ACAO_PROMOCAO == key);
        }

        /// <summary>
        /// Exposes the whole set unfiltered, leaving any paging or filtering to whatever composes
        /// onto the returned query.
        /// </summary>
        public IQueryable<LJV_PEDIDO_ACAO_PROMOCAO> GetLJV_PEDIDO_ACAO_PROMOCAO()
        {
            return Context.LJV_PEDIDO_ACAO_PROMOCAO;
        }
		/// <summary>
		/// Navigates from a promotion-action row found by ID_PEDIDO_ACAO_PROMOCAO to the LJV_PEDIDO
		/// value under navigation, wrapping a single order or casting a collection of orders.
		/// </summary>
		public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_ACAO_PROMOCAO__LJV_PEDIDO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_ACAO_PROMOCAO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ACAO_PROMOCAO == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO)
                        {
                            return new LJV_PEDIDO[] { (LJV_PEDIDO)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO>)response).AsQueryable();
                        }
                    }
                    return null;
        }

        /// <summary>
        /// Deferred query over LJV_PEDIDO_DESCONTO matching ID_PEDIDO_DESCONTO to key.
        /// </summary>
        public IQueryable<LJV_PEDIDO_DESCONTO> GetLJV_PEDIDO_DESCONTO(string key)
        {
            return Context.LJV_PEDIDO_DESCONTO.Where(e => e.ID_PEDIDO_DESCONTO == key);
        }

        public IQueryable<LJV_PEDIDO_DESCONTO> GetLJV_PEDIDO_DESCONTO()
        {
            return Context.LJV_PEDIDO_DESCONTO;
        }
		/// <summary>
		/// Loads the first discount row for key with navigation included and returns the LJV_PEDIDO
		/// value it holds there; null if no discount row matched.
		/// </summary>
		public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_DESCONTO__LJV_PEDIDO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_DESCONTO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_DESCONTO == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO)
                        {
                            return new LJV_PEDIDO[] { (LJV_PEDIDO)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO>)response).AsQueryable();
                        }
                    }
                    return null;
        }

        /// <summary>
        /// Deferred query over LJV_PEDIDO_ENTREGA matching ID_PEDIDO_ENTREGA to key.
        /// </summary>
        public IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO_ENTREGA(string key)
        {
            return Context.LJV_PEDIDO_ENTREGA.Where(e => e.ID_PEDIDO_ENTREGA == key);
        }

        public IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO_ENTREGA()
        {
            return Context.LJV_PEDIDO_ENTREGA;
        }
		/// <summary>
		/// Same single-row navigation pattern, starting from LJV_PEDIDO_ENTREGA and typed for
		/// LJV_PEDIDO results.
		/// </summary>
		public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_ENTREGA__LJV_PEDIDO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_ENTREGA
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ENTREGA == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO)
                        {
                            return new LJV_PEDIDO[] { (LJV_PEDIDO)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO>)response).AsQueryable();
                        }
                    }
                    return null;
        }

        /// <summary>
        /// Deferred query over LJV_PEDIDO_ITEM matching ID_PEDIDO_ITEM to key.
        /// </summary>
        public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO_ITEM(string key)
        {
            return Context.LJV_PEDIDO_ITEM.Where(e => e.ID_PEDIDO_ITEM == key);
        }

        public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO_ITEM()
        {
            return Context.LJV_PEDIDO_ITEM;
        }
		/// <summary>
		/// Starts from the item row keyed by key and returns the LJV_PEDIDO value under navigation.
		/// </summary>
		public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_ITEM__LJV_PEDIDO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_ITEM
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ITEM == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO)
                        {
                            return new LJV_PEDIDO[] { (LJV_PEDIDO)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO>)response).AsQueryable();
                        }
                    }
                    return null;
        }
		/// <summary>
		/// Starts from an item row and returns LJV_PEDIDO_ITEM values under navigation, so the
		/// source and result share one entity type.
		/// </summary>
		public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO_ITEM__LJV_PEDIDO_ITEM(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_ITEM
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ITEM == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO_ITEM)
                        {
                            return new LJV_PEDIDO_ITEM[] { (LJV_PEDIDO_ITEM)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO_ITEM>)response).AsQueryable();
                        }
                    }
                    return null;
        }
		/// <summary>
		/// Returns the CAT_SKU value held by the item row under navigation; a single SKU reference
		/// comes back as a one-element queryable.
		/// </summary>
		public IQueryable<CAT_SKU> GetLJV_PEDIDO_ITEM__CAT_SKU(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_ITEM
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ITEM == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is CAT_SKU)
                        {
                            return new CAT_SKU[] { (CAT_SKU)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<CAT_SKU>)response).AsQueryable();
                        }
                    }
                    return null;
        }
		/// <summary>
		/// Returns the LJV_PEDIDO_ITEM_VENDEDOR rows held by the item keyed by key under
		/// navigation.
		/// </summary>
		public IQueryable<LJV_PEDIDO_ITEM_VENDEDOR> GetLJV_PEDIDO_ITEM__LJV_PEDIDO_ITEM_VENDEDOR(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_ITEM
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ITEM == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO_ITEM_VENDEDOR)
                        {
                            return new LJV_PEDIDO_ITEM_VENDEDOR[] { (LJV_PEDIDO_ITEM_VENDEDOR)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO_ITEM_VENDEDOR>)response).AsQueryable();
                        }
                    }
                    return null;
        }

        /// <summary>
        /// key is compared with ID_PEDIDO_ITEM and key1 with ID_PEDIDO_VENDEDOR, so both parts must
        /// be supplied in that order; swapping them matches different rows or none.
        /// </summary>
        public IQueryable<LJV_PEDIDO_ITEM_VENDEDOR> GetLJV_PEDIDO_ITEM_VENDEDOR(string key,string key1)
        {
            // Both conditions must hold, so a row matches only when item and vendor both agree.
            return Context.LJV_PEDIDO_ITEM_VENDEDOR.Where(e => e.ID_PEDIDO_ITEM == key && e.ID_PEDIDO_VENDEDOR == key1);
        }

        /// <summary>
        /// Unfiltered set of item-vendor rows, returned as a deferred query.
        /// </summary>
        public IQueryable<LJV_PEDIDO_ITEM_VENDEDOR> GetLJV_PEDIDO_ITEM_VENDEDOR()
        {
            return Context.LJV_PEDIDO_ITEM_VENDEDOR;
        }
		/// <summary>
		/// The source row is located by the same two-part key as the composite key getter, and its
		/// navigation value is returned as LJV_PEDIDO_ITEM results.
		/// </summary>
		public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO_ITEM_VENDEDOR__LJV_PEDIDO_ITEM(string key, string key1, string navigation)
        {
            var data = Context.LJV_PEDIDO_ITEM_VENDEDOR
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ITEM == key && e.ID_PEDIDO_VENDEDOR == key1);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO_ITEM)
                        {
                            return new LJV_PEDIDO_ITEM[] { (LJV_PEDIDO_ITEM)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO_ITEM>)response).AsQueryable();
                        }
                    }
                    return null;
        }
		/// <summary>
		/// Same composite-key lookup as the previous method, typed for LJV_PEDIDO_VENDEDOR
		/// navigation values.
		/// </summary>
		public IQueryable<LJV_PEDIDO_VENDEDOR> GetLJV_PEDIDO_ITEM_VENDEDOR__LJV_PEDIDO_VENDEDOR(string key, string key1, string navigation)
        {
            var data = Context.LJV_PEDIDO_ITEM_VENDEDOR
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_ITEM == key && e.ID_PEDIDO_VENDEDOR == key1);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO_VENDEDOR)
                        {
                            return new LJV_PEDIDO_VENDEDOR[] { (LJV_PEDIDO_VENDEDOR)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO_VENDEDOR>)response).AsQueryable();
                        }
                    }
                    return null;
        }

        /// <summary>
        /// Deferred query over LJV_PEDIDO_PGTO matching ID_PEDIDO_PGTO to key.
        /// </summary>
        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO_PGTO(string key)
        {
            return Context.LJV_PEDIDO_PGTO.Where(e => e.ID_PEDIDO_PGTO == key);
        }

        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO_PGTO()
        {
            return Context.LJV_PEDIDO_PGTO;
        }
		/// <summary>
		/// Starts from the payment row keyed by key and returns the LJV_PEDIDO value under
		/// navigation.
		/// </summary>
		public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_PGTO__LJV_PEDIDO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_PGTO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_PEDIDO)
                        {
                            return new LJV_PEDIDO[] { (LJV_PEDIDO)response }.AsQueryable();
                        }
                        else
                        {
                            return ((IEnumerable<LJV_PEDIDO>)response).AsQueryable();
                        }
                    }
                    return null;
        }
		/// <summary>
		/// Starts from the payment row keyed by key and returns the LJV_ADM_CARTAO value under
		/// navigation.
		/// </summary>
		public IQueryable<LJV_ADM_CARTAO> GetLJV_PEDIDO_PGTO__LJV_ADM_CARTAO(string key, string navigation)
        {
            var data = Context.LJV_PEDIDO_PGTO
                               .Include(navigation)
                               .FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
                    
                    if (data != null)
                    {
                        var response = data.GetPropertyValue(navigation);
                        if (response is LJV_ADM_CARTAO)
                        {
                            return new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)response }.AsQueryable();
                        }
                        else
                        {
                            // Unlike the other navigation getters, a null navigation value here
                            // fails the type test, casts to null and is then replaced by an empty
                            // sequence, so a payment without a card gives an empty queryable
                            // instead of an exception from AsQueryable.
                            return (((IEnumerable<LJV_ADM_CARTAO>)response) ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
                        }
                    }
                    // A missing payment row still returns null, so callers see null for no source
                    // row and empty for a source row with no card.
                    return null;
        }
    }
}
