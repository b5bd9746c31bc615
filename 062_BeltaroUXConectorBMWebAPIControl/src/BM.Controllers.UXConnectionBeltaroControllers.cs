/*
 * Serves entity sets of the class's shared Context as OData GET endpoints, in three shapes.
 * Get-by-key methods filter a set with Where, so the result stays an IQueryable that holds zero or
 * one row. Parameterless methods return the whole set. Navigation methods (named Parent__Target)
 * load one parent by its key with Include(navigation), read the property named by navigation with
 * GetPropertyValue, and return its contents as a sequence. A single reference becomes a
 * one-element array, and anything else is cast to a collection of the target type. Keys made of
 * several columns arrive as key, key1, key2 and so on, and every part must match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.POSConector.BM;
using Beltaro.Tools;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{

    public partial class UXConnectionController : ODataController
    {
        /// <summary>
        /// Returns the related entity or entities reached from one payment row through the
        /// navigation property whose name the request supplies.
        /// </summary>
        public IQueryable<LJV_TIPO_PGTO> GetLJV_PEDIDO_PGTO__LJV_TIPO_PGTO(string key, string navigation)
        {
            // Include with the same navigation string loads the related data together with the
            // parent, so the property read below is already filled. FirstOrDefault gives null when
            // no row has this ID_PEDIDO_PGTO.
            var item = Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (item != null)
            {
                // The property is fetched by its name as a plain object, because its runtime shape
                // (single entity or collection) decides which branch follows.
                object result = item.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-element array so that the method
                // always returns a sequence.
                if (result is LJV_TIPO_PGTO)
                    return new[] { (LJV_TIPO_PGTO)result }.AsQueryable();
                // Reached for collections. If the property is a single reference that is null, the
                // "is" test fails and this cast yields null, so an empty sequence is returned
                // instead.
                return ((IEnumerable<LJV_TIPO_PGTO>)result ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            // An unknown parent key gives null rather than an empty sequence, which callers can
            // tell apart from a parent that has no related rows.
            return null;
        }

        public IQueryable<LJV_MOEDA_INDICADOR> GetLJV_PEDIDO_PGTO__LJV_MOEDA_INDICADOR(string key, string navigation)
        {
            var item = Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (item != null)
            {
                // The property is read by name here in the same way as in the payment-type
                // navigation above.
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_MOEDA_INDICADOR)
                    return new[] { (LJV_MOEDA_INDICADOR)result }.AsQueryable();
                return ((IEnumerable<LJV_MOEDA_INDICADOR>)result).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Uses Where instead of a single-row lookup so the result stays composable with OData
        /// query options. A key that matches no row yields an empty sequence, not null.
        /// </summary>
        public IQueryable<LJV_PEDIDO_VENDEDOR> GetLJV_PEDIDO_VENDEDOR(string key)
        {
            return Context.LJV_PEDIDO_VENDEDOR.Where(e => e.ID_PEDIDO_VENDEDOR == key);
        }

        /// <summary>
        /// Returns the whole set without filtering, so any narrowing comes from query options
        /// applied to the returned IQueryable.
        /// </summary>
        public IQueryable<LJV_PEDIDO_VENDEDOR> GetLJV_PEDIDO_VENDEDOR()
        {
            return Context.LJV_PEDIDO_VENDEDOR;
        }

        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_VENDEDOR__LJV_PEDIDO(string key, string navigation)
        {
            // The parent is looked up by ID_PEDIDO_VENDEDOR. All three navigation methods for this
            // entity share this lookup and differ only in the target type they test and cast to.
            var item = Context.LJV_PEDIDO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_VENDEDOR == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_PEDIDO)
                    return new[] { (LJV_PEDIDO)result }.AsQueryable();
                return ((IEnumerable<LJV_PEDIDO>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_VENDEDOR> GetLJV_PEDIDO_VENDEDOR__LJV_VENDEDOR(string key, string navigation)
        {
            var item = Context.LJV_PEDIDO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_VENDEDOR == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_VENDEDOR)
                    return new[] { (LJV_VENDEDOR)result }.AsQueryable();
                return ((IEnumerable<LJV_VENDEDOR>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_PEDIDO_ITEM_VENDEDOR> GetLJV_PEDIDO_VENDEDOR__LJV_PEDIDO_ITEM_VENDEDOR(string key, string navigation)
        {
            var item = Context.LJV_PEDIDO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_VENDEDOR == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                // A related item-seller entity is returned alone in a one-element sequence. Any
                // other value is treated as a collection of that type.
                if (result is LJV_PEDIDO_ITEM_VENDEDOR)
                    return new[] { (LJV_PEDIDO_ITEM_VENDEDOR)result }.AsQueryable();
                return ((IEnumerable<LJV_PEDIDO_ITEM_VENDEDOR>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_REPOSITORIO_DOCUMENTO> GetLJV_REPOSITORIO_DOCUMENTO(string key)
        {
            return Context.LJV_REPOSITORIO_DOCUMENTO.Where(e => e.ID_DOCUMENTO == key);
        }

        public IQueryable<LJV_REPOSITORIO_DOCUMENTO> GetLJV_REPOSITORIO_DOCUMENTO()
        {
            return Context.LJV_REPOSITORIO_DOCUMENTO;
        }

        /// <summary>
        /// The key is an int here. Routing must supply a value that converts to int for this
        /// overload to be chosen over the parameterless one.
        /// </summary>
        public IQueryable<LJV_TERMINAL> GetLJV_TERMINAL(int key)
        {
            return Context.LJV_TERMINAL.Where(e => e.ID_TERMINAL == key);
        }

        public IQueryable<LJV_TERMINAL> GetLJV_TERMINAL()
        {
            return Context.LJV_TERMINAL;
        }

        /// <summary>
        /// The key type is byte, so only values from 0 to 255 can address a payment type.
        /// </summary>
        public IQueryable<LJV_TIPO_PGTO> GetLJV_TIPO_PGTO(byte key)
        {
            return Context.LJV_TIPO_PGTO.Where(e => e.LX_ID_TIPO_PGTO == key);
        }

        public IQueryable<LJV_TIPO_PGTO> GetLJV_TIPO_PGTO()
        {
            return Context.LJV_TIPO_PGTO;
        }

        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_TIPO_PGTO__LJV_PEDIDO_PGTO(byte key, string navigation)
        {
            // Looks up the payment type by LX_ID_TIPO_PGTO and then walks back to the payment rows
            // through the named navigation.
            var item = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_PEDIDO_PGTO)
                    return new[] { (LJV_PEDIDO_PGTO)result }.AsQueryable();
                return ((IEnumerable<LJV_PEDIDO_PGTO>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_UNIDADE_MEDIDA> GetLJV_UNIDADE_MEDIDA(short key)
        {
            return Context.LJV_UNIDADE_MEDIDA.Where(e => e.ID_UNIDADE_MEDIDA == key);
        }

        public IQueryable<LJV_UNIDADE_MEDIDA> GetLJV_UNIDADE_MEDIDA()
        {
            return Context.LJV_UNIDADE_MEDIDA;
        }

        public IQueryable<CAT_ARTIGO> GetLJV_UNIDADE_MEDIDA__CAT_ARTIGO(short key, string navigation)
        {
            // The unit of measure is looked up by its short key, and the navigation then yields
            // the CAT_ARTIGO rows reached from it.
            var item = Context.LJV_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is CAT_ARTIGO)
                    return new[] { (CAT_ARTIGO)result }.AsQueryable();
                return ((IEnumerable<CAT_ARTIGO>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR(int key)
        {
            return Context.LJV_VENDEDOR.Where(e => e.ID_VENDEDOR == key);
        }

        public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR()
        {
            return Context.LJV_VENDEDOR;
        }

        /// <summary>
        /// Source and target are both LJV_VENDEDOR. A single related vendor passes the type test
        /// and is wrapped, while a collection of vendors falls through to the cast.
        /// </summary>
        public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR__LJV_VENDEDOR(int key, string navigation)
        {
            var item = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_VENDEDOR)
                    return new[] { (LJV_VENDEDOR)result }.AsQueryable();
                return ((IEnumerable<LJV_VENDEDOR>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_LOJA> GetLJV_VENDEDOR__LJV_LOJA(int key, string navigation)
        {
            // Uses the same vendor lookup by ID_VENDEDOR as the other two vendor navigations, here
            // resolving to LJV_LOJA.
            var item = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_LOJA)
                    return new[] { (LJV_LOJA)result }.AsQueryable();
                return ((IEnumerable<LJV_LOJA>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LJV_PEDIDO_VENDEDOR> GetLJV_VENDEDOR__LJV_PEDIDO_VENDEDOR(int key, string navigation)
        {
            var item = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LJV_PEDIDO_VENDEDOR)
                    return new[] { (LJV_PEDIDO_VENDEDOR)result }.AsQueryable();
                return ((IEnumerable<LJV_PEDIDO_VENDEDOR>)result).AsQueryable();
            }
            return null;
        }

        public IQueryable<LOJA_MOTIVO_DEVOLUCAO> GetLOJA_MOTIVO_DEVOLUCAO(short key)
        {
            return Context.LOJA_MOTIVO_DEVOLUCAO.Where(e => e.ID_MOTIVO_DEVOLUCAO == key);
        }

        public IQueryable<LOJA_MOTIVO_DEVOLUCAO> GetLOJA_MOTIVO_DEVOLUCAO()
        {
            return Context.LOJA_MOTIVO_DEVOLUCAO;
        }

        public IQueryable<LOJA_VENDA> GetLOJA_MOTIVO_DEVOLUCAO__LOJA_VENDA(short key, string navigation)
        {
            // The return-reason row is found by ID_MOTIVO_DEVOLUCAO, and its navigation yields
            // LOJA_VENDA rows.
            var item = Context.LOJA_MOTIVO_DEVOLUCAO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DEVOLUCAO == key);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LOJA_VENDA)
                    return new[] { (LOJA_VENDA)result }.AsQueryable();
                return ((IEnumerable<LOJA_VENDA>)result).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The key has seven parts combined with AND, so a row is returned only when all seven
        /// columns match. For example, a correct branch, order, item, ticket and sale item with a
        /// DATA_VENDA that differs only in its time part yields an empty sequence, because DateTime
        /// equality compares the full value.
        /// </summary>
        public IQueryable<LOJA_PEDIDO_VENDA> GetLOJA_PEDIDO_VENDA(string key, int key1, int key2, string key3, string key4, DateTime key5, string key6)
        {
            return Context.LOJA_PEDIDO_VENDA.Where(e => e.CODIGO_FILIAL_ORIGEM == key && e.PEDIDO == key1 && e.ITEM == key2 && e.CODIGO_FILIAL == key3 && e.TICKET == key4 && e.DATA_VENDA == key5 && e.ITEM_VENDA == key6);
        }

        public IQueryable<LOJA_PEDIDO_VENDA> GetLOJA_PEDIDO_VENDA()
        {
            return Context.LOJA_PEDIDO_VENDA;
        }

        /// <summary>
        /// A sale is identified by branch code, ticket and sale date together. Two sales may share
        /// a ticket if their branch or date differs.
        /// </summary>
        public IQueryable<LOJA_VENDA> GetLOJA_VENDA(string key, string key1, DateTime key2)
        {
            return Context.LOJA_VENDA.Where(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2);
        }

        public IQueryable<LOJA_VENDA> GetLOJA_VENDA()
        {
            return Context.LOJA_VENDA;
        }

        public IQueryable<LOJA_VENDA_PGTO> GetLOJA_VENDA__LOJA_VENDA_PGTO(string key, string key1, DateTime key2, string navigation)
        {
            // Applies the same three-part match as GetLOJA_VENDA, but only the first matching sale
            // is loaded for navigation.
            var item = Context.LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2);
            if (item != null)
            {
                object result = item.GetPropertyValue(navigation);
                if (result is LOJA_VENDA_PGTO)
                    return new[] { (LOJA_VENDA_PGTO)result }.AsQueryable();
                // When the property holds null, the cast yields null and the fallback turns it
                // into an empty sequence, so a sale without payments returns no rows instead of
                // failing.
                return ((IEnumerable<LOJA_VENDA_PGTO>)result ?? Enumerable.Empty<LOJA_VENDA_PGTO>()).AsQueryable();
            }
            return null;
        }
    }
}
