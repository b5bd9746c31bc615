/*
 * Serves one domain service instance, given at construction, to every service request.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjLimiteParcelamento
{
    public class LjEtlLjLimiteParcelamentoServiceProvider : System.IServiceProvider
    {
        private LjEtlLjLimiteParcelamentoDomainService instance;

        public LjEtlLjLimiteParcelamentoServiceProvider(LjEtlLjLimiteParcelamentoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // The requested type is not checked, so any request returns this same object.
            return instance;
        }
    }
}
