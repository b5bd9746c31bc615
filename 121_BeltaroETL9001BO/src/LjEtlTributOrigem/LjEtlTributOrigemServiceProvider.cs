namespace Beltaro.ETL9001.BO.LjEtlTributOrigem {
    /// <summary>
    /// This class is used to provide the domain service to callers that request a service.
    /// </summary>
    public class LjEtlTributOrigemServiceProvider : System.IServiceProvider {
    
        private LjEtlTributOrigemDomainService instance;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlTributOrigemServiceProvider"/> class with a provided domain service instance.
        /// </summary>
        /// <param name="serviceInstance">An instance of the domain service</param>
        public LjEtlTributOrigemServiceProvider(LjEtlTributOrigemDomainService serviceInstance) {
            // The instance is kept as given and shared by all callers.
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// Returns the provided domain service instance.
        /// </summary>
        /// <param name="serviceType">Service type, not used in this case</param>
        /// <returns>The provided domain service instance</returns>
        public object GetService(System.Type serviceType) {
            // Every serviceType gets the same instance, even types it cannot satisfy, so callers
            // must not rely on a null result to detect an unsupported service. A null constructor
            // argument makes every request return null.
            return this.instance;
        }
    }
}
