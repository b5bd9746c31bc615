/*
 * Exposes read-only OData query endpoints over the entity sets held by Context, mostly as pairs:
 * one method returns a whole set and one filters it by its key column or columns. The filtered and
 * whole-set methods build deferred queries, so nothing is read until the OData layer enumerates
 * the result, after applying any query options the client sent. The navigation methods work
 * differently: they load one parent row at once, together with the related data named by the
 * navigation string, and hand back that related data as a queryable. Context is the data source
 * shared by every method here.
 */
using Beltaro.POSConector.BM;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Tools;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    public partial class UXConnectionController : ODataController
    {
        /// <summary>
        /// The key lookup returns a queryable rather than a single entity, so a key that matches
        /// nothing gives an empty sequence, not null.
        /// </summary>
        public IQueryable<POS_OPERACAO_VENDA> GetPOS_OPERACAO_VENDA(int key)
        {
            return Context.POS_OPERACAO_VENDA.Where(e => e.ID_OPERACAO_VENDA == key).AsQueryable();
        }

        /// <summary>
        /// Whole-set methods apply no filter or paging of their own, so the rows returned depend
        /// only on the caller's query options.
        /// </summary>
        public IQueryable<POS_OPERACAO_VENDA> GetPOS_OPERACAO_VENDA()
        {
            return Context.POS_OPERACAO_VENDA.AsQueryable();
        }

        public IQueryable<POS_PARAMETRO_LOJA> GetPOS_PARAMETRO_LOJA(int key)
        {
            return Context.POS_PARAMETRO_LOJA.Where(e => e.ID_PARAMETRO == key).AsQueryable();
        }

        public IQueryable<POS_PARAMETRO_LOJA> GetPOS_PARAMETRO_LOJA()
        {
            return Context.POS_PARAMETRO_LOJA.AsQueryable();
        }

        public IQueryable<POS_PEDIDO> GetPOS_PEDIDO(string key)
        {
            return Context.POS_PEDIDO.Where(e => e.ID_CHAVE_PEDIDO == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO> GetPOS_PEDIDO()
        {
            return Context.POS_PEDIDO.AsQueryable();
        }

        public IQueryable<POS_PEDIDO_DESCONTO> GetPOS_PEDIDO_DESCONTO(string key)
        {
            return Context.POS_PEDIDO_DESCONTO.Where(e => e.ID_CHAVE_PEDIDO_DESCONTO == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_DESCONTO> GetPOS_PEDIDO_DESCONTO()
        {
            return Context.POS_PEDIDO_DESCONTO.AsQueryable();
        }

        public IQueryable<POS_PEDIDO_ENTREGA> GetPOS_PEDIDO_ENTREGA(string key)
        {
            return Context.POS_PEDIDO_ENTREGA.Where(e => e.ID_CHAVE_PEDIDO_ENTREGA == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_ENTREGA> GetPOS_PEDIDO_ENTREGA()
        {
            return Context.POS_PEDIDO_ENTREGA.AsQueryable();
        }

        public IQueryable<POS_PEDIDO_ITEM> GetPOS_PEDIDO_ITEM(string key)
        {
            return Context.POS_PEDIDO_ITEM.Where(e => e.ID_CHAVE_PEDIDO_ITEM == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_ITEM> GetPOS_PEDIDO_ITEM()
        {
            return Context.POS_PEDIDO_ITEM.AsQueryable();
        }

        /// <summary>
        /// Composite key: a row matches only when both ID_CHAVE_PEDIDO_ITEM equals key and
        /// ID_CHAVE_PEDIDO_VENDEDOR equals key1, so both parts must be supplied.
        /// </summary>
        public IQueryable<POS_PEDIDO_ITEM_VENDEDOR> GetPOS_PEDIDO_ITEM_VENDEDOR(string key, string key1)
        {
            return Context.POS_PEDIDO_ITEM_VENDEDOR.Where(e => e.ID_CHAVE_PEDIDO_ITEM == key && e.ID_CHAVE_PEDIDO_VENDEDOR == key1).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_ITEM_VENDEDOR> GetPOS_PEDIDO_ITEM_VENDEDOR()
        {
            return Context.POS_PEDIDO_ITEM_VENDEDOR.AsQueryable();
        }

        public IQueryable<POS_PEDIDO_PGTO> GetPOS_PEDIDO_PGTO(string key)
        {
            return Context.POS_PEDIDO_PGTO.Where(e => e.ID_CHAVE_PEDIDO_PGTO == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_PGTO> GetPOS_PEDIDO_PGTO()
        {
            return Context.POS_PEDIDO_PGTO.AsQueryable();
        }

        public IQueryable<POS_PEDIDO_VENDA_PROMOCAO> GetPOS_PEDIDO_VENDA_PROMOCAO(string key)
        {
            return Context.POS_PEDIDO_VENDA_PROMOCAO.Where(e => e.ID_CHAVE_PEDIDO_VENDA_PROMOCAO == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_VENDA_PROMOCAO> GetPOS_PEDIDO_VENDA_PROMOCAO()
        {
            return Context.POS_PEDIDO_VENDA_PROMOCAO.AsQueryable();
        }

        public IQueryable<POS_PEDIDO_VENDEDOR> GetPOS_PEDIDO_VENDEDOR(string key)
        {
            return Context.POS_PEDIDO_VENDEDOR.Where(e => e.ID_CHAVE_PEDIDO_VENDEDOR == key).AsQueryable();
        }

        public IQueryable<POS_PEDIDO_VENDEDOR> GetPOS_PEDIDO_VENDEDOR()
        {
            return Context.POS_PEDIDO_VENDEDOR.AsQueryable();
        }

        /// <summary>
        /// POS_PRECO_ESTOQUE has only this whole-set method, so clients reach single rows by
        /// filtering through query options.
        /// </summary>
        public IQueryable<POS_PRECO_ESTOQUE> GetPOS_PRECO_ESTOQUE()
        {
            return Context.POS_PRECO_ESTOQUE.AsQueryable();
        }

        public IQueryable<POS_PRECO_ESTOQUE_LISTA> GetPOS_PRECO_ESTOQUE_LISTA(string key)
        {
            // The filter is on COD_ARTIGO, and the result holds every row whose COD_ARTIGO equals
            // key.
            return Context.POS_PRECO_ESTOQUE_LISTA.Where(e => e.COD_ARTIGO == key).AsQueryable();
        }

        public IQueryable<POS_PRECO_ESTOQUE_LISTA> GetPOS_PRECO_ESTOQUE_LISTA()
        {
            return Context.POS_PRECO_ESTOQUE_LISTA.AsQueryable();
        }

        public IQueryable<POS_PRECO_ESTOQUE_PROC> GetPOS_PRECO_ESTOQUE_PROC(string key)
        {
            // The filter is on PRODUTO, and the result holds every row whose PRODUTO equals key.
            return Context.POS_PRECO_ESTOQUE_PROC.Where(e => e.PRODUTO == key).AsQueryable();
        }

        public IQueryable<POS_PRECO_ESTOQUE_PROC> GetPOS_PRECO_ESTOQUE_PROC()
        {
            return Context.POS_PRECO_ESTOQUE_PROC.AsQueryable();
        }

        public IQueryable<POS_PRECO_KIT_PROC> GetPOS_PRECO_KIT_PROC(string key, string key1)
        {
            // Both KIT_PRODUTO and KIT_COR_PRODUTO must match, so key is the product and key1 is
            // its colour code, in that order.
            return Context.POS_PRECO_KIT_PROC.Where(e => e.KIT_PRODUTO == key && e.KIT_COR_PRODUTO == key1).AsQueryable();
        }

        public IQueryable<POS_PRECO_KIT_PROC> GetPOS_PRECO_KIT_PROC()
        {
            return Context.POS_PRECO_KIT_PROC.AsQueryable();
        }

        public IQueryable<POS_SETUP_LOJA> GetPOS_SETUP_LOJA(int key)
        {
            return Context.POS_SETUP_LOJA.Where(e => e.ID_LOJA == key).AsQueryable();
        }

        public IQueryable<POS_SETUP_LOJA> GetPOS_SETUP_LOJA()
        {
            return Context.POS_SETUP_LOJA.AsQueryable();
        }

        public IQueryable<POS_SKU> GetPOS_SKU()
        {
            return Context.POS_SKU.AsQueryable();
        }

        public IQueryable<POS_SKU_PRECO> GetPOS_SKU_PRECO()
        {
            return Context.POS_SKU_PRECO.AsQueryable();
        }

        public IQueryable<POS_TABELA_PRECO> GetPOS_TABELA_PRECO()
        {
            return Context.POS_TABELA_PRECO.AsQueryable();
        }

        public IQueryable<POS_TIPOS_PGTO> GetPOS_TIPOS_PGTO()
        {
            return Context.POS_TIPOS_PGTO.AsQueryable();
        }

        public IQueryable<POS_VENDEDOR> GetPOS_VENDEDOR(int key)
        {
            return Context.POS_VENDEDOR.Where(e => e.ID_VENDEDOR == key).AsQueryable();
        }

        public IQueryable<POS_VENDEDOR> GetPOS_VENDEDOR()
        {
            return Context.POS_VENDEDOR.AsQueryable();
        }

        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO(int key)
        {
            return Context.PRM_PROMOCAO.Where(e => e.ID_PROMOCAO == key).AsQueryable();
        }

        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO()
        {
            return Context.PRM_PROMOCAO.AsQueryable();
        }

        /// <summary>
        /// Reads the related data behind one promotion's navigation property. The promotion is
        /// loaded eagerly with the named navigation included, and FirstOrDefault runs the query
        /// right away, unlike the deferred methods above. If no promotion has the key, the result
        /// is null rather than an empty sequence. For example, with key 7, the method loads
        /// promotion 7 with that navigation, reads the property named by navigation and returns its
        /// value as a queryable.
        /// </summary>
        public IQueryable<PRM_PROMOCAO_GRUPO> GetPRM_PROMOCAO__PRM_PROMOCAO_GRUPO(int key, string navigation)
        {
            var entry = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (entry != null)
            {
                var propertyValue = entry.GetPropertyValue(navigation);
                // A reference navigation yields one object, which is wrapped in a one-element
                // array so that the result type matches the collection case.
                if (propertyValue is PRM_PROMOCAO_GRUPO) return new [] { (PRM_PROMOCAO_GRUPO)propertyValue }.AsQueryable();
                // Otherwise the value is treated as a collection navigation, and the cast holds
                // only if its elements are PRM_PROMOCAO_GRUPO.
                return ((IEnumerable<PRM_PROMOCAO_GRUPO>)propertyValue).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same flow as the group navigation method: load promotion key with the navigation
        /// included, then return its value as a one-element or collection queryable of
        /// PRM_PROMOCAO_HORARIO, or null when no promotion has the key.
        /// </summary>
        public IQueryable<PRM_PROMOCAO_HORARIO> GetPRM_PROMOCAO__PRM_PROMOCAO_HORARIO(int key, string navigation)
        {
            var entry = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (entry != null)
            {
                var propertyValue = entry.GetPropertyValue(navigation);
                if (propertyValue is PRM_PROMOCAO_HORARIO) return new [] { (PRM_PROMOCAO_HORARIO)propertyValue }.AsQueryable();
                return ((IEnumerable<PRM_PROMOCAO_HORARIO>)propertyValue).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same flow again for PRM_PROMOCAO_TIPO_OFERTA: a single related offer type is wrapped in
        /// an array, a collection is cast, and an unknown promotion key gives null.
        /// </summary>
        public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
        {
            var entry = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (entry != null)
            {
                var propertyValue = entry.GetPropertyValue(navigation);
                if (propertyValue is PRM_PROMOCAO_TIPO_OFERTA) return new [] { (PRM_PROMOCAO_TIPO_OFERTA)propertyValue }.AsQueryable();
                return ((IEnumerable<PRM_PROMOCAO_TIPO_OFERTA>)propertyValue).AsQueryable();
            }
            return null;
        }

        public IQueryable<PRM_PROMOCAO_GRUPO> GetPRM_PROMOCAO_GRUPO(int key)
        {
            return Context.PRM_PROMOCAO_GRUPO.Where(e => e.ID_PROMOCAO_GRUPO == key).AsQueryable();
        }

        public IQueryable<PRM_PROMOCAO_GRUPO> GetPRM_PROMOCAO_GRUPO()
        {
            return Context.PRM_PROMOCAO_GRUPO.AsQueryable();
        }

        /// <summary>
        /// Runs in the reverse direction: it starts from a promotion group found by
        /// ID_PROMOCAO_GRUPO and returns the promotion or promotions reached through navigation,
        /// with the same wrap, cast and null rules.
        /// </summary>
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_GRUPO__PRM_PROMOCAO(int key, string navigation)
        {
            var entry = Context.PRM_PROMOCAO_GRUPO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_GRUPO == key);
            if (entry != null)
            {
                var propertyValue = entry.GetPropertyValue(navigation);
                if (propertyValue is PRM_PROMOCAO) return new [] { (PRM_PROMOCAO)propertyValue }.AsQueryable();
                return ((IEnumerable<PRM_PROMOCAO>)propertyValue).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Filters schedule rows by ID_PROMOCAO_HORARIO, their own key, and not by the promotion
        /// they belong to. Schedules of one promotion are reached through the promotion navigation
        /// method above.
        /// </summary>
        public IQueryable<PRM_PROMOCAO_HORARIO> GetPRM_PROMOCAO_HORARIO(int key)
        {
            return Context.PRM_PROMOCAO_HORARIO.Where(e => e.ID_PROMOCAO_HORARIO == key).AsQueryable();
        }

        public IQueryable<PRM_PROMOCAO_HORARIO> GetPRM_PROMOCAO_HORARIO()
        {
            return Context.PRM_PROMOCAO_HORARIO.AsQueryable();
        }
    }
}
