/*
 * Exposes one domain service instance through System.IServiceProvider, so callers that resolve
 * services by type all get that same stored object.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais
{
    #region using...

    using System;

    #endregion

    public class LjEtlTabelasImpostoFiliaisServiceProvider : System.IServiceProvider
    {
        private LjEtlTabelasImpostoFiliaisDomainService instance;

        public LjEtlTabelasImpostoFiliaisServiceProvider(LjEtlTabelasImpostoFiliaisDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so every request gets this instance, even for
            // unrelated types.
            return this.instance;
        }
    }
}
