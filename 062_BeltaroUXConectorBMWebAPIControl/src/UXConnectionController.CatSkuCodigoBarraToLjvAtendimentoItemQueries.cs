/*
 * Exposes several entity sets of Context as OData GET endpoints, with EnableQuery applying the
 * client's query options to whatever IQueryable each method returns. Three shapes repeat: a
 * parameterless method returns the whole set, a keyed method filters on the entity's key column
 * and stays a deferred database query, and a key-plus-navigation method loads one parent row with
 * the named path included, reads that property by name and wraps the value as a queryable. Key
 * parameters take each entity's key type: int, short or string.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Beltaro.Tools;

using System.Web.Http;
using System.Web.Http.OData;
using System.Data.Entity;
using Beltaro.POSConector.BM;
using Beltaro.POSConector.DA;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    public partial class UXConnectionController : ODataController
    {
        /// <summary>
        /// Navigation endpoint: finds the CAT_SKU whose ID_SKU equals key and returns whatever its
        /// property named by navigation holds, so navigation must be both a valid Include path and
        /// a property name on CAT_SKU.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_SKU_PRECO> GetCAT_SKU__CAT_SKU_PRECO(int key, string navigation)
        {
            // Include eager-loads the named path, so the property read below is populated from
            // this single query; FirstOrDefault runs the query now, and the steps after it work on
            // an in-memory object rather than a composable query.
            CAT_SKU _cat_sku__cat_sku_preco = Context.CAT_SKU.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);

            if (_cat_sku__cat_sku_preco != null)
            {
                // The value is read by name, so a single reference gives one object and a
                // collection navigation gives an enumerable.
                object _result = _cat_sku__cat_sku_preco.GetPropertyValue(navigation);

                // A single related entity is wrapped in a one-element array so both cases share
                // the IQueryable return type; any other value goes through the IEnumerable cast,
                // which throws InvalidCastException if the property holds a different type.
                if (_result is CAT_SKU_PRECO)
                    return (new CAT_SKU_PRECO[] { (CAT_SKU_PRECO)_result }).AsQueryable();
                else
                    return ((IEnumerable<CAT_SKU_PRECO>)_result).AsQueryable();
            }

            // Null only when no parent row matches key; the keyed set methods below return an
            // empty query instead.
            return null;
        }

        /// <summary>
        /// Same load-then-read pattern as the CAT_SKU_PRECO endpoint, with the result typed as
        /// LJV_PEDIDO_ITEM.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_PEDIDO_ITEM> GetCAT_SKU__LJV_PEDIDO_ITEM(int key, string navigation)
        {
            CAT_SKU _cat_sku__ljv_pedido_item = Context.CAT_SKU.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);

            if (_cat_sku__ljv_pedido_item != null)
            {
                object _result = _cat_sku__ljv_pedido_item.GetPropertyValue(navigation);

                if (_result is LJV_PEDIDO_ITEM)
                    return (new LJV_PEDIDO_ITEM[] { (LJV_PEDIDO_ITEM)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_PEDIDO_ITEM>)_result).AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Where stays deferred, so EnableQuery composes options such as $select or $expand into
        /// the same database query; for example a key of 7 with no matching row yields an empty
        /// sequence, not null.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_SKU_CODIGO_BARRA> GetCAT_SKU_CODIGO_BARRA(int key)
        {
            return Context.CAT_SKU_CODIGO_BARRA.Where(e => e.ID_SKU_CODIGO_BARRA == key);
        }
        /// <summary>
        /// Returns the set unfiltered, so how many rows come back depends only on the query options
        /// the client sends.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_SKU_CODIGO_BARRA> GetCAT_SKU_CODIGO_BARRA()
        {
            return Context.CAT_SKU_CODIGO_BARRA;
        }

        /// <summary>
        /// Reverse direction of the SKU lookups: the parent is a barcode row found by
        /// ID_SKU_CODIGO_BARRA and the expected related type is CAT_SKU.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_SKU> GetCAT_SKU_CODIGO_BARRA__CAT_SKU(int key, string navigation)
        {
            // Include must name a path that exists on CAT_SKU_CODIGO_BARRA, because the same
            // string is also used for the property read.
            CAT_SKU_CODIGO_BARRA _cat_sku_codigo_barra__cat_sku = Context.CAT_SKU_CODIGO_BARRA.Include(navigation).FirstOrDefault(e => e.ID_SKU_CODIGO_BARRA == key);

            if (_cat_sku_codigo_barra__cat_sku != null)
            {
                object _result = _cat_sku_codigo_barra__cat_sku.GetPropertyValue(navigation);

                if (_result is CAT_SKU)
                    return (new CAT_SKU[] { (CAT_SKU)_result }).AsQueryable();
                else
                    return ((IEnumerable<CAT_SKU>)_result).AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Keyed by ID_SKU_PRECO; like the other keyed methods it returns a query, so no row is
        /// read until the response is built.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_SKU_PRECO> GetCAT_SKU_PRECO(int key)
        {
            return Context.CAT_SKU_PRECO.Where(e => e.ID_SKU_PRECO == key);
        }
        [EnableQuery]
        public IQueryable<CAT_SKU_PRECO> GetCAT_SKU_PRECO()
        {
            return Context.CAT_SKU_PRECO;
        }

        /// <summary>
        /// Navigation from a price row to CAT_SKU, following the same single-or-collection wrapping
        /// as the other navigation endpoints.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_SKU> GetCAT_SKU_PRECO__CAT_SKU(int key, string navigation)
        {
            CAT_SKU_PRECO _cat_sku_preco__cat_sku = Context.CAT_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);

            if (_cat_sku_preco__cat_sku != null)
            {
                object _result = _cat_sku_preco__cat_sku.GetPropertyValue(navigation);

                if (_result is CAT_SKU)
                    return (new CAT_SKU[] { (CAT_SKU)_result }).AsQueryable();
                else
                    return ((IEnumerable<CAT_SKU>)_result).AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Keyed on ID_CAT_VW_ARTIGO; this set has no navigation endpoint here.
        /// </summary>
        [EnableQuery]
        public IQueryable<CAT_VW_ARTIGO> GetCAT_VW_ARTIGO(int key)
        {
            return Context.CAT_VW_ARTIGO.Where(e => e.ID_CAT_VW_ARTIGO == key);
        }
        [EnableQuery]
        public IQueryable<CAT_VW_ARTIGO> GetCAT_VW_ARTIGO()
        {
            return Context.CAT_VW_ARTIGO;
        }
        /// <summary>
        /// String key: the equality is translated into the SQL query, so matching follows the
        /// database column's comparison rules.
        /// </summary>
        [EnableQuery]
        public IQueryable<CLIENTES_VAREJO> GetCLIENTES_VAREJO(string key)
        {
            return Context.CLIENTES_VAREJO.Where(e => e.CODIGO_CLIENTE == key);
        }
        [EnableQuery]
        public IQueryable<CLIENTES_VAREJO> GetCLIENTES_VAREJO()
        {
            return Context.CLIENTES_VAREJO;
        }
        /// <summary>
        /// Keyed on the COLECAO column, passed in as a string.
        /// </summary>
        [EnableQuery]
        public IQueryable<COLECOES> GetCOLECOES(string key)
        {
            return Context.COLECOES.Where(e => e.COLECAO == key);
        }
        [EnableQuery]
        public IQueryable<COLECOES> GetCOLECOES()
        {
            return Context.COLECOES;
        }

        /// <summary>
        /// Loads the COLECOES row whose COLECAO equals key and returns the PRODUTOS reached through
        /// navigation.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTOS> GetCOLECOES__PRODUTOS(string key, string navigation)
        {
            COLECOES _colecoes__produtos = Context.COLECOES.Include(navigation).FirstOrDefault(e => e.COLECAO == key);

            if (_colecoes__produtos != null)
            {
                // The read uses the same navigation string that was passed to Include, so the
                // eager load and the property read always refer to the same path.
                object _result = _colecoes__produtos.GetPropertyValue(navigation);

                if (_result is PRODUTOS)
                    return (new PRODUTOS[] { (PRODUTOS)_result }).AsQueryable();
                else
                    return ((IEnumerable<PRODUTOS>)_result).AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Keyed on COD_FIDELIDADE_PROGRAMA as an int.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJ_FIDELIDADE_PROGRAMA> GetLJ_FIDELIDADE_PROGRAMA(int key)
        {
            return Context.LJ_FIDELIDADE_PROGRAMA.Where(e => e.COD_FIDELIDADE_PROGRAMA == key);
        }
        [EnableQuery]
        public IQueryable<LJ_FIDELIDADE_PROGRAMA> GetLJ_FIDELIDADE_PROGRAMA()
        {
            return Context.LJ_FIDELIDADE_PROGRAMA;
        }

        /// <summary>
        /// Navigation from LJ_FIDELIDADE_PROGRAMA to LOJA_VENDA, keyed on COD_FIDELIDADE_PROGRAMA.
        /// </summary>
        [EnableQuery]
        public IQueryable<LOJA_VENDA> GetLJ_FIDELIDADE_PROGRAMA__LOJA_VENDA(int key, string navigation)
        {
            LJ_FIDELIDADE_PROGRAMA _lj_fidelidade_programa__loja_venda = Context.LJ_FIDELIDADE_PROGRAMA.Include(navigation).FirstOrDefault(e => e.COD_FIDELIDADE_PROGRAMA == key);

            if (_lj_fidelidade_programa__loja_venda != null)
            {
                object _result = _lj_fidelidade_programa__loja_venda.GetPropertyValue(navigation);

                if (_result is LOJA_VENDA)
                    return (new LOJA_VENDA[] { (LOJA_VENDA)_result }).AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA>)_result).AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// The key is a short, so the route value must lie between -32768 and 32767 to bind to
        /// ID_ADM_CARTAO.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_ADM_CARTAO(short key)
        {
            return Context.LJV_ADM_CARTAO.Where(e => e.ID_ADM_CARTAO == key);
        }
        [EnableQuery]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_ADM_CARTAO()
        {
            return Context.LJV_ADM_CARTAO;
        }

        /// <summary>
        /// Navigation from LJV_ADM_CARTAO to LJV_PEDIDO_PGTO, using the same short key as the keyed
        /// lookup above.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_ADM_CARTAO__LJV_PEDIDO_PGTO(short key, string navigation)
        {
            LJV_ADM_CARTAO _ljv_adm_cartao__ljv_pedido_pgto = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);

            if (_ljv_adm_cartao__ljv_pedido_pgto != null)
            {
                object _result = _ljv_adm_cartao__ljv_pedido_pgto.GetPropertyValue(navigation);

                if (_result is LJV_PEDIDO_PGTO)
                    return (new LJV_PEDIDO_PGTO[] { (LJV_PEDIDO_PGTO)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_PEDIDO_PGTO>)_result).AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// String key compared against ID_ATENDIMENTO inside the translated query.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO(string key)
        {
            return Context.LJV_ATENDIMENTO.Where(e => e.ID_ATENDIMENTO == key);
        }
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO()
        {
            return Context.LJV_ATENDIMENTO;
        }

        /// <summary>
        /// First of several navigation endpoints off LJV_ATENDIMENTO; each runs its own query for
        /// the parent rather than sharing a loaded row.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_ATENDIMENTO__LJV_CAIXA_CTRL(string key, string navigation)
        {
            LJV_ATENDIMENTO _ljv_atendimento__ljv_caixa_ctrl = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);

            if (_ljv_atendimento__ljv_caixa_ctrl != null)
            {
                object _result = _ljv_atendimento__ljv_caixa_ctrl.GetPropertyValue(navigation);

                // A navigation property that reads as null is coalesced to an empty sequence here,
                // so a found parent with nothing attached returns an empty result while a missing
                // parent still returns null.
                if (_result is LJV_CAIXA_CTRL)
                    return (new LJV_CAIXA_CTRL[] { (LJV_CAIXA_CTRL)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_CTRL>)_result ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Navigation from LJV_ATENDIMENTO to LJV_ATENDIMENTO_ITEM; the parent lookup is the same
        /// as in the neighbouring endpoints, only the expected element type differs.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_ITEM(string key, string navigation)
        {
            LJV_ATENDIMENTO _ljv_atendimento__ljv_atendimento_item = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);

            if (_ljv_atendimento__ljv_atendimento_item != null)
            {
                object _result = _ljv_atendimento__ljv_atendimento_item.GetPropertyValue(navigation);

                if (_result is LJV_ATENDIMENTO_ITEM)
                    return (new LJV_ATENDIMENTO_ITEM[] { (LJV_ATENDIMENTO_ITEM)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)_result).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Navigation from LJV_ATENDIMENTO to LJV_ATENDIMENTO_PGTO, same lookup and wrapping.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_PGTO(string key, string navigation)
        {
            LJV_ATENDIMENTO _ljv_atendimento__ljv_atendimento_pgto = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);

            if (_ljv_atendimento__ljv_atendimento_pgto != null)
            {
                object _result = _ljv_atendimento__ljv_atendimento_pgto.GetPropertyValue(navigation);

                if (_result is LJV_ATENDIMENTO_PGTO)
                    return (new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_PGTO>)_result).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Navigation from LJV_ATENDIMENTO to LJV_ATENDIMENTO_VENDEDOR, same lookup and wrapping.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_VENDEDOR(string key, string navigation)
        {
            LJV_ATENDIMENTO _ljv_atendimento__ljv_atendimento_vendedor = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);

            if (_ljv_atendimento__ljv_atendimento_vendedor != null)
            {
                object _result = _ljv_atendimento__ljv_atendimento_vendedor.GetPropertyValue(navigation);

                if (_result is LJV_ATENDIMENTO_VENDEDOR)
                    return (new LJV_ATENDIMENTO_VENDEDOR[] { (LJV_ATENDIMENTO_VENDEDOR)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_VENDEDOR>)_result).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Keyed on ID_ATENDIMENTO_ITEM, a string key.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM(string key)
        {
            return Context.LJV_ATENDIMENTO_ITEM.Where(e => e.ID_ATENDIMENTO_ITEM == key);
        }
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM()
        {
            return Context.LJV_ATENDIMENTO_ITEM;
        }

        /// <summary>
        /// Reverse of the LJV_ATENDIMENTO to LJV_ATENDIMENTO_ITEM navigation: starts from an item
        /// row and returns the LJV_ATENDIMENTO it points to.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO(string key, string navigation)
        {
            LJV_ATENDIMENTO_ITEM _ljv_atendimento_item__ljv_atendimento = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);

            if (_ljv_atendimento_item__ljv_atendimento != null)
            {
                object _result = _ljv_atendimento_item__ljv_atendimento.GetPropertyValue(navigation);

                // Here too a null property becomes an empty sequence, so an item with no loaded
                // parent returns an empty result instead of null.
                if (_result is LJV_ATENDIMENTO)
                    return (new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO>)_result ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// LJV_ATENDIMENTO_ITEM navigating to its own type: the is check decides whether navigation
        /// named a single item reference or a collection of items.
        /// </summary>
        [EnableQuery]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO_ITEM(string key, string navigation)
        {
            LJV_ATENDIMENTO_ITEM _ljv_atendimento_item__ljv_atendimento_item = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);

            if (_ljv_atendimento_item__ljv_atendimento_item != null)
            {
                object _result = _ljv_atendimento_item__ljv_atendimento_item.GetPropertyValue(navigation);

                // A single related item is returned as a one-element query; a null collection
                // becomes an empty one through the coalesce.
                if (_result is LJV_ATENDIMENTO_ITEM)
                    return (new LJV_ATENDIMENTO_ITEM[] { (LJV_ATENDIMENTO_ITEM)_result }).AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)_result ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
            }

            // Reached only when no LJV_ATENDIMENTO_ITEM row has the given ID_ATENDIMENTO_ITEM.
            return null;
        }
    }
}
