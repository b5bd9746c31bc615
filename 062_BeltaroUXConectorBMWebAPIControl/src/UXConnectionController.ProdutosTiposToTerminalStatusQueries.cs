/*
 * Serves read-only OData queries over three entity sets from the shared Context: product types,
 * price tables and terminal status. Key lookups return a filtered IQueryable rather than a single
 * object, so an unmatched key gives an empty result. Navigation methods find the parent by key,
 * eager-load the requested navigation by name, then read that property and return it as a
 * queryable. They return null when the parent key matches nothing.
 */
namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using System.Web.Http.OData.Routing;

    public partial class UXConnectionController : ODataController
    {
        public IQueryable<PRODUTOS_TIPOS> GetPRODUTOS_TIPOS([FromODataUri] string key)
        {
            // Where on the key yields zero or one row, returned as a sequence instead of a single
            // entity.
            return Context.PRODUTOS_TIPOS.Where(e => e.TIPO_PRODUTO == key).AsQueryable();
        }

        public IQueryable<PRODUTOS_TIPOS> GetPRODUTOS_TIPOS()
        {
            return Context.PRODUTOS_TIPOS.AsQueryable();
        }

        public IQueryable<PRODUTOS> GetPRODUTOS_TIPOS__PRODUTOS([FromODataUri] string key, [FromODataUri] string navigation)
        {
            // Include with the navigation name loads the related rows in the same query, so
            // reading the property afterwards finds them populated; FirstOrDefault gives null when
            // no TIPO_PRODUTO matches.
            var res = Context.PRODUTOS_TIPOS.Include(navigation).FirstOrDefault(e => e.TIPO_PRODUTO == key);
            if(res != null)
            {
            var prop = res.GetPropertyValue(navigation);
                // A single related PRODUTOS is wrapped in a one-element array; otherwise the value
                // is cast to a collection, so both kinds of navigation come back as IQueryable.
                return (prop is PRODUTOS) ? new[] { (PRODUTOS)prop }.AsQueryable<PRODUTOS>() : ((IEnumerable<PRODUTOS>)prop).AsQueryable<PRODUTOS>();
            }
            else
                return null;
        }

        public IQueryable<TABELAS_PRECO> GetTABELAS_PRECO([FromODataUri] string key)
        {
            return Context.TABELAS_PRECO.Where(e => e.CODIGO_TAB_PRECO == key).AsQueryable();
        }

        public IQueryable<TABELAS_PRECO> GetTABELAS_PRECO()
        {
            return Context.TABELAS_PRECO.AsQueryable();
        }

        public IQueryable<PRODUTOS_PRECO_COR> GetTABELAS_PRECO__PRODUTOS_PRECO_COR([FromODataUri] string key, [FromODataUri] string navigation)
        {
            var res = Context.TABELAS_PRECO.Include(navigation).FirstOrDefault(e => e.CODIGO_TAB_PRECO == key);
            if(res != null)
            {
            var prop = res.GetPropertyValue(navigation);
                // Same single-or-collection wrapping as the product-type navigation.
                return (prop is PRODUTOS_PRECO_COR) ? new[] { (PRODUTOS_PRECO_COR)prop }.AsQueryable<PRODUTOS_PRECO_COR>() : ((IEnumerable<PRODUTOS_PRECO_COR>)prop).AsQueryable<PRODUTOS_PRECO_COR>();
            }
            else
                return null;
        }
        public IQueryable<PRODUTOS_PRECOS> GetTABELAS_PRECO__PRODUTOS_PRECOS([FromODataUri] string key, [FromODataUri] string navigation)
        {
            var res = Context.TABELAS_PRECO.Include(navigation).FirstOrDefault(e => e.CODIGO_TAB_PRECO == key);
            if(res != null)
            {
            var prop = res.GetPropertyValue(navigation);
                return (prop is PRODUTOS_PRECOS) ? new[] { (PRODUTOS_PRECOS)prop }.AsQueryable<PRODUTOS_PRECOS>() : ((IEnumerable<PRODUTOS_PRECOS>)prop).AsQueryable<PRODUTOS_PRECOS>();
            }
            else
                return null;
        }

        public IQueryable<TERMINAL_STATUS> GetTERMINAL_STATUS([FromODataUri] string key, [FromODataUri] string key1, [FromODataUri] int key2)
        {
            // Composite key: all three parts must match, e.g. key "A", key1 "P1", key2 2 selects
            // only rows with CashOperator A, Period P1 and Status 2.
            return Context.TERMINAL_STATUS.Where(e => e.CashOperator == key && e.Period == key1 && e.Status == key2).AsQueryable();
        }

        public IQueryable<TERMINAL_STATUS> GetTERMINAL_STATUS()
        {
            return Context.TERMINAL_STATUS.AsQueryable();
        }
    }
}
