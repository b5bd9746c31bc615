/*
 * Declares product search: a page of results for a SearchProductItemPageRequest and environment
 * name, the filter items for the same request, and stock rows for skus given as one string for a
 * store and terminal.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IProductRepository
    {
        SearchProductItemPage GetSearchProductItemPage(SearchProductItemPageRequest pageRequest, string sysEnvironment);

        IList<SearchProductFilterItem> GetFilterItems(SearchProductItemPageRequest pageRequest);

        IList<ProductStockItem> GetProductStockItem(string skus, string codfilial, string terminal);
    }
}
