/*
 * Exposes one domain service instance through the standard IServiceProvider interface.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutoCores
{
    #region Beltaro.ETL9001.BO.LjEtlProdutoCores Namespace(s)

    public class LjEtlProdutoCoresServiceProvider : System.IServiceProvider
    {
        private LjEtlProdutoCoresDomainService instance;

        public LjEtlProdutoCoresServiceProvider(LjEtlProdutoCoresDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        #region System.IServiceProvider Members

        public object GetService(System.Type serviceType)
        {
            // The requested type is ignored, so every call returns the instance given to the
            // constructor, which may be null.
            return this.instance;
        }

        #endregion
    }

    #endregion
}
