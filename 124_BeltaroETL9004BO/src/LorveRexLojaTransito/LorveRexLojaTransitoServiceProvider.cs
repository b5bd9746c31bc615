/*
 * Implements IServiceProvider by returning the single domain service object given at construction,
 * whatever type is requested.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    public class LorveRexLojaTransitoServiceProvider : System.IServiceProvider
    {
        private LorveRexLojaTransitoDomainService instance;

        public LorveRexLojaTransitoServiceProvider(LorveRexLojaTransitoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is never read, so requests for any type yield the same stored instance.
        /// </summary>
        public object GetService(System.Type serviceType) { return instance; }
    }
}
