#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidChaveAcessoValidadorDS
{
    /// <summary>
    /// Implements the service provider object to return the service instance of domain service.
    /// </summary>
    public class MidChaveAcessoValidadorDSServiceProvider : System.IServiceProvider
    {
        
        /// <summary>
        /// The service instance object.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService instance;
        
        /// <summary>
        /// Holds one domain service instance; each request reuses this same object.
        /// </summary>
        public MidChaveAcessoValidadorDSServiceProvider(MidChaveAcessoValidadorDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// Returns the service instance.
        /// </summary>
        public System.Object GetService(System.Type serviceType)
        {
            // The requested type is ignored; every call returns the same domain service, null
            // included.
            return this.instance;
        }
    }
}
