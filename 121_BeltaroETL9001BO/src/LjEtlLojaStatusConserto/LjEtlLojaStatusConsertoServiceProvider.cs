#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaStatusConserto
{
    // Implementation of 'LjEtlLojaStatusConsertoServiceProvider'. This class provides an instance of the
    // domain service to the RIA infrastructure.
    public class LjEtlLojaStatusConsertoServiceProvider : System.IServiceProvider
    {
        private LjEtlLojaStatusConsertoDomainService instance;

        public LjEtlLojaStatusConsertoServiceProvider(LjEtlLojaStatusConsertoDomainService serviceInstance)
        {
            // Stored as given, with no null check; a null argument makes GetService return null.
            this.instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // Ignores serviceType, so every request, for any type, gets this same domain service
            // instance.
            return this.instance;
        }
    }
}
