/*
 * Declares a paged product search and a stock lookup for skus within a branch and terminal.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço de produto
    /// </summary>
    public interface IProductService
    {
        SearchProductItemPage GetSearchProductItemPage(SearchProductItemPageRequest pageRequest, bool returnFilterResult, string sysEnvironment);

        /// <summary>
        /// All skus arrive together as a single string, not as a list.
        /// </summary>
        IList<ProductStockItem> GetProductStockItem(string skus, string codfilial, string terminal);
    }
}
