namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public class LjEtlInventarioServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Set once by the constructor and returned as is by GetService, null included.
        /// </summary>
        LjEtlInventarioDomainService instance;
        public LjEtlInventarioServiceProvider(LjEtlInventarioDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and returns the same domain service for every requested type.
        /// </summary>
        public object GetService(System.Type serviceType)
        {
            return instance;
        }
    }
}
