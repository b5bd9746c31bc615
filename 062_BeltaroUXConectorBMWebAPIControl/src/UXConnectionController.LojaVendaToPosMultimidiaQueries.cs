/*
 * Serves OData read requests over the shared Context. It offers three shapes of action: whole-set
 * queries, key lookups that filter a set on every key field, and navigation lookups. A navigation
 * lookup loads one parent row by its key with the named navigation included, then reads that same
 * named property from the loaded parent. Key and set actions return deferred queries, so nothing
 * runs until the result is enumerated. A navigation action runs its parent query at once and
 * returns null when no parent matches. Otherwise it returns a query that is empty, holds one row,
 * or holds the loaded collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Web.Http.Results;
using Beltaro.DataService;
using Beltaro.POSConector.BM;
using Beltaro.Tools;

namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    public partial class UXConnectionController : ODataController
    {
        /// <summary>
        /// Looks up a sale by branch code, ticket and sale date, then returns the navigation named
        /// by the caller. The same string feeds both Include and GetPropertyValue, so the related
        /// data read is the data that was eagerly loaded.
        /// </summary>
        public IQueryable<LOJA_MOTIVO_DEVOLUCAO> GetLOJA_VENDA__LOJA_MOTIVO_DEVOLUCAO([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.DateTime key2, [FromODataUri] System.String navigation)
        {
            // FirstOrDefault runs the query now and yields null when nothing matches. DATA_VENDA
            // is compared by equality, so the time part of key2 must match the stored value, not
            // just the day.
            var parent = Context.LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2);

            if (parent != null)
            {
                // When the property holds one related row, the result is a one-element query. When
                // it holds a collection of, say, three rows, the result is a query over those
                // three rows.
                var prop = parent.GetPropertyValue(navigation);
                // A null reference navigation fails this type test and reaches the cast below,
                // which then yields an empty query.
                if (prop is LOJA_MOTIVO_DEVOLUCAO)
                    return new[] { (LOJA_MOTIVO_DEVOLUCAO)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_MOTIVO_DEVOLUCAO>)(prop) ?? Enumerable.Empty<LOJA_MOTIVO_DEVOLUCAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Follows the same sale-key lookup and navigation read as the method above. The
        /// single-versus-collection test is made against the loyalty-program type.
        /// </summary>
        public IQueryable<LJ_FIDELIDADE_PROGRAMA> GetLOJA_VENDA__LJ_FIDELIDADE_PROGRAMA([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.DateTime key2, [FromODataUri] System.String navigation)
        {
            var parent = Context.LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                // The type test is checked first so that a single reference is wrapped rather than
                // cast to a collection. A non-null value that is neither this type nor a
                // collection of it makes the cast below throw.
                if (prop is LJ_FIDELIDADE_PROGRAMA)
                    return new[] { (LJ_FIDELIDADE_PROGRAMA)prop }.AsQueryable();
                else
                    return ((IEnumerable<LJ_FIDELIDADE_PROGRAMA>)(prop) ?? Enumerable.Empty<LJ_FIDELIDADE_PROGRAMA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Uses the sale key of branch, ticket and date as above, with the salesperson type as the
        /// navigation target.
        /// </summary>
        public IQueryable<LOJA_VENDEDORES> GetLOJA_VENDA__LOJA_VENDEDORES([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.DateTime key2, [FromODataUri] System.String navigation)
        {
            var parent = Context.LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDEDORES)
                    return new[] { (LOJA_VENDEDORES)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDEDORES>)(prop) ?? Enumerable.Empty<LOJA_VENDEDORES>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Uses the same sale key, with the exchange type as the navigation target. An exchange
        /// collection on the sale comes back as a query over the loaded rows.
        /// </summary>
        public IQueryable<LOJA_VENDA_TROCA> GetLOJA_VENDA__LOJA_VENDA_TROCA([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.DateTime key2, [FromODataUri] System.String navigation)
        {
            var parent = Context.LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDA_TROCA)
                    return new[] { (LOJA_VENDA_TROCA)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA_TROCA>)(prop) ?? Enumerable.Empty<LOJA_VENDA_TROCA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Key order is parcel, branch, terminal, cash entry. The four key segments must arrive in
        /// that order, because each is matched to a different column.
        /// </summary>
        public IQueryable<LOJA_VENDA_PARCELAS> GetLOJA_VENDA_PARCELAS([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.String key2, [FromODataUri] System.String key3)
        {
            // Returns a deferred filtered query. A missing row gives an empty query rather than
            // null, unlike the navigation actions.
            return Context.LOJA_VENDA_PARCELAS.Where(e => e.PARCELA == key && e.CODIGO_FILIAL == key1 && e.TERMINAL == key2 && e.LANCAMENTO_CAIXA == key3);
        }

        /// <summary>
        /// Returns the whole set unfiltered as a deferred query.
        /// </summary>
        public IQueryable<LOJA_VENDA_PARCELAS> GetLOJA_VENDA_PARCELAS()
        {
            return Context.LOJA_VENDA_PARCELAS;
        }

        /// <summary>
        /// Looks up the parcel by its four-part key, then reads the payment navigation named by the
        /// caller.
        /// </summary>
        public IQueryable<LOJA_VENDA_PGTO> GetLOJA_VENDA_PARCELAS__LOJA_VENDA_PGTO([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.String key2, [FromODataUri] System.String key3, [FromODataUri] System.String navigation)
        {
            // This parent lookup uses the same key order as the keyed parcel query above: PARCELA,
            // CODIGO_FILIAL, TERMINAL, LANCAMENTO_CAIXA.
            var parent = Context.LOJA_VENDA_PARCELAS.Include(navigation).FirstOrDefault(e => e.PARCELA == key && e.CODIGO_FILIAL == key1 && e.TERMINAL == key2 && e.LANCAMENTO_CAIXA == key3);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDA_PGTO)
                    return new[] { (LOJA_VENDA_PGTO)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA_PGTO>)(prop) ?? Enumerable.Empty<LOJA_VENDA_PGTO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// A payment is identified by three string fields: branch, terminal and cash entry. No date
        /// is part of this key.
        /// </summary>
        public IQueryable<LOJA_VENDA_PGTO> GetLOJA_VENDA_PGTO([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.String key2)
        {
            return Context.LOJA_VENDA_PGTO.Where(e => e.CODIGO_FILIAL == key && e.TERMINAL == key1 && e.LANCAMENTO_CAIXA == key2);
        }

        public IQueryable<LOJA_VENDA_PGTO> GetLOJA_VENDA_PGTO()
        {
            return Context.LOJA_VENDA_PGTO;
        }

        /// <summary>
        /// Loads a payment by its three-part key and returns its linked sale or sales, chosen by
        /// the navigation name.
        /// </summary>
        public IQueryable<LOJA_VENDA> GetLOJA_VENDA_PGTO__LOJA_VENDA([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.String key2, [FromODataUri] System.String navigation)
        {
            var parent = Context.LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TERMINAL == key1 && e.LANCAMENTO_CAIXA == key2);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDA)
                    return new[] { (LOJA_VENDA)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA>)(prop) ?? Enumerable.Empty<LOJA_VENDA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Loads a payment with the same three-part key and returns its parcels. A collection
        /// navigation is cast to the parcel type and wrapped as a query.
        /// </summary>
        public IQueryable<LOJA_VENDA_PARCELAS> GetLOJA_VENDA_PGTO__LOJA_VENDA_PARCELAS([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.String key2, [FromODataUri] System.String navigation)
        {
            var parent = Context.LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TERMINAL == key1 && e.LANCAMENTO_CAIXA == key2);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDA_PARCELAS)
                    return new[] { (LOJA_VENDA_PARCELAS)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA_PARCELAS>)(prop) ?? Enumerable.Empty<LOJA_VENDA_PARCELAS>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Key order here is item, ticket, branch, date, which differs from the branch-first order
        /// used for sales. The date is matched by exact equality.
        /// </summary>
        public IQueryable<LOJA_VENDA_PRODUTO> GetLOJA_VENDA_PRODUTO([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.String key2, [FromODataUri] System.DateTime key3)
        {
            return Context.LOJA_VENDA_PRODUTO.Where(e => e.ITEM == key && e.TICKET == key1 && e.CODIGO_FILIAL == key2 && e.DATA_VENDA == key3);
        }

        public IQueryable<LOJA_VENDA_PRODUTO> GetLOJA_VENDA_PRODUTO()
        {
            return Context.LOJA_VENDA_PRODUTO;
        }

        /// <summary>
        /// The exchange key puts the branch first and the item last: CODIGO_FILIAL, TICKET,
        /// DATA_VENDA, ITEM.
        /// </summary>
        public IQueryable<LOJA_VENDA_TROCA> GetLOJA_VENDA_TROCA([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.DateTime key2, [FromODataUri] System.String key3)
        {
            return Context.LOJA_VENDA_TROCA.Where(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2 && e.ITEM == key3);
        }

        public IQueryable<LOJA_VENDA_TROCA> GetLOJA_VENDA_TROCA()
        {
            return Context.LOJA_VENDA_TROCA;
        }

        /// <summary>
        /// Finds the exchange by its four-part key, then returns the sale data reached through the
        /// named navigation. It returns null when no exchange matches.
        /// </summary>
        public IQueryable<LOJA_VENDA> GetLOJA_VENDA_TROCA__LOJA_VENDA([FromODataUri] System.String key, [FromODataUri] System.String key1, [FromODataUri] System.DateTime key2, [FromODataUri] System.String key3, [FromODataUri] System.String navigation)
        {
            var parent = Context.LOJA_VENDA_TROCA.Include(navigation).FirstOrDefault(e => e.CODIGO_FILIAL == key && e.TICKET == key1 && e.DATA_VENDA == key2 && e.ITEM == key3);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDA)
                    return new[] { (LOJA_VENDA)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA>)(prop) ?? Enumerable.Empty<LOJA_VENDA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Salespeople are keyed by a single string column, VENDEDOR.
        /// </summary>
        public IQueryable<LOJA_VENDEDORES> GetLOJA_VENDEDORES([FromODataUri] System.String key)
        {
            return Context.LOJA_VENDEDORES.Where(e => e.VENDEDOR == key);
        }

        public IQueryable<LOJA_VENDEDORES> GetLOJA_VENDEDORES()
        {
            return Context.LOJA_VENDEDORES;
        }

        /// <summary>
        /// Returns the sales reached from one salesperson through the named navigation. A null
        /// navigation value yields an empty query, as the earlier methods note.
        /// </summary>
        public IQueryable<LOJA_VENDA> GetLOJA_VENDEDORES__LOJA_VENDA([FromODataUri] System.String key, [FromODataUri] System.String navigation)
        {
            // Only the single VENDEDOR field locates the parent. If more than one row matched,
            // FirstOrDefault would take the first.
            var parent = Context.LOJA_VENDEDORES.Include(navigation).FirstOrDefault(e => e.VENDEDOR == key);

            if (parent != null)
            {
                var prop = parent.GetPropertyValue(navigation);
                if (prop is LOJA_VENDA)
                    return new[] { (LOJA_VENDA)prop }.AsQueryable();
                else
                    return ((IEnumerable<LOJA_VENDA>)(prop) ?? Enumerable.Empty<LOJA_VENDA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Uses a composite key with an Int16 identifier plus an administrator code. Both must
        /// match for a row to be returned.
        /// </summary>
        public IQueryable<POS_ADM_CARTAO> GetPOS_ADM_CARTAO([FromODataUri] System.Int16 key, [FromODataUri] System.String key1)
        {
            return Context.POS_ADM_CARTAO.Where(e => e.ID_ADM_CARTAO == key && e.CODIGO_ADMINISTRADORA == key1);
        }

        public IQueryable<POS_ADM_CARTAO> GetPOS_ADM_CARTAO()
        {
            return Context.POS_ADM_CARTAO;
        }

        /// <summary>
        /// Filters articles on COD_ARTIGO and returns a deferred query that may be empty.
        /// </summary>
        public IQueryable<POS_ARTIGO> GetPOS_ARTIGO([FromODataUri] System.String key)
        {
            return Context.POS_ARTIGO.Where(e => e.COD_ARTIGO == key);
        }

        public IQueryable<POS_ARTIGO> GetPOS_ARTIGO()
        {
            return Context.POS_ARTIGO;
        }

        /// <summary>
        /// Each of the attendance lookups that follow filters on its own single string identifier
        /// column.
        /// </summary>
        public IQueryable<POS_ATENDIMENTO> GetPOS_ATENDIMENTO([FromODataUri] System.String key)
        {
            return Context.POS_ATENDIMENTO.Where(e => e.ID_ATENDIMENTO == key);
        }

        public IQueryable<POS_ATENDIMENTO> GetPOS_ATENDIMENTO()
        {
            return Context.POS_ATENDIMENTO;
        }

        public IQueryable<POS_ATENDIMENTO_ITEM> GetPOS_ATENDIMENTO_ITEM([FromODataUri] System.String key)
        {
            return Context.POS_ATENDIMENTO_ITEM.Where(e => e.ID_ATENDIMENTO_ITEM == key);
        }

        public IQueryable<POS_ATENDIMENTO_ITEM> GetPOS_ATENDIMENTO_ITEM()
        {
            return Context.POS_ATENDIMENTO_ITEM;
        }

        public IQueryable<POS_ATENDIMENTO_PGTO> GetPOS_ATENDIMENTO_PGTO([FromODataUri] System.String key)
        {
            return Context.POS_ATENDIMENTO_PGTO.Where(e => e.ID_ATENDIMENTO_PGTO == key);
        }

        public IQueryable<POS_ATENDIMENTO_PGTO> GetPOS_ATENDIMENTO_PGTO()
        {
            return Context.POS_ATENDIMENTO_PGTO;
        }

        /// <summary>
        /// Offers this set only as an unfiltered whole-set query, with no keyed variant among these
        /// actions.
        /// </summary>
        public IQueryable<POS_CEP> GetPOS_CEP()
        {
            return Context.POS_CEP;
        }

        public IQueryable<POS_CODIGO_BARRA> GetPOS_CODIGO_BARRA([FromODataUri] System.String key)
        {
            return Context.POS_CODIGO_BARRA.Where(e => e.CODIGO_BARRA == key);
        }

        public IQueryable<POS_CODIGO_BARRA> GetPOS_CODIGO_BARRA()
        {
            return Context.POS_CODIGO_BARRA;
        }

        public IQueryable<POS_MOTIVO_DESCONTO> GetPOS_MOTIVO_DESCONTO([FromODataUri] System.Int16 key)
        {
            return Context.POS_MOTIVO_DESCONTO.Where(e => e.ID_MOTIVO_DESCONTO == key);
        }

        public IQueryable<POS_MOTIVO_DESCONTO> GetPOS_MOTIVO_DESCONTO()
        {
            return Context.POS_MOTIVO_DESCONTO;
        }

        /// <summary>
        /// This key is an Int32 matched against ID_MULTIMIDIA, so the URI segment is bound as an
        /// integer.
        /// </summary>
        public IQueryable<POS_MULTIMIDIA> GetPOS_MULTIMIDIA([FromODataUri] System.Int32 key)
        {
            return Context.POS_MULTIMIDIA.Where(e => e.ID_MULTIMIDIA == key);
        }

        /// <summary>
        /// Returns the full multimedia set as a deferred query, with no filtering applied here.
        /// </summary>
        public IQueryable<POS_MULTIMIDIA> GetPOS_MULTIMIDIA()
        {
            return Context.POS_MULTIMIDIA;
        }
    }
}
