/*
 * Runs product searches and stock lookups through a repository and can attach filter results to a
 * search page. The constructor creates a default repository, and the settable property lets
 * callers replace it. Search errors are logged and rethrown, while stock lookups pass straight
 * through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;

namespace Beltaro.MobService.Service.Service
{
    public class ProductService : IProductService
    {
        public static ILog Log = LogManager.GetLogger(typeof(ProductService));

        public IProductRepository ProductRepository { get; set; }

        public ProductService()
        {
            ProductRepository = new ProductRepository();
        }

        public SearchProductItemPage GetSearchProductItemPage(SearchProductItemPageRequest pageRequest, bool returnFilterResult, string sysEnvironment)
        {
            SearchProductItemPage doc = null;
            try
            {
                doc = ProductRepository.GetSearchProductItemPage(pageRequest, sysEnvironment);

                // Filter items are fetched using the request alone, without the environment, and
                // are copied into a list.
                if(returnFilterResult)
                    doc.FilterResult = ProductRepository.GetFilterItems(pageRequest).ToList();

                return doc;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao pesquisar produtos.", ex);
                // A bare throw passes the original exception and its stack trace on to the caller
                // after logging.
                throw;
            }
        }

        /// <summary>
        /// Errors here are not caught or logged.
        /// </summary>
        public IList<ProductStockItem> GetProductStockItem(string skus, string codfilial, string terminal)
        {
            return ProductRepository.GetProductStockItem(skus, codfilial, terminal);
        }
    }
}
