#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaEntregaFuturaHst {

    using System;


    /// <summary>
    /// This class provides a single instance of the service to the initialization method.
    /// </summary>
    public class LjEtlLojaEntregaFuturaHstServiceProvider : IServiceProvider {
        
        #region Private Fields
        
        // The single insatnce of the service.
        private LjEtlLojaEntregaFuturaHstDomainService instance;
        #endregion
        
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlLojaEntregaFuturaHstServiceProvider"/> class.
        /// </summary>
        /// <param name="serviceInstance">The service instance.</param>
        public LjEtlLojaEntregaFuturaHstServiceProvider(LjEtlLojaEntregaFuturaHstDomainService serviceInstance) {
            // The argument is stored as is, with no null check; a null instance makes GetService
            // return null for every type.
            this.instance = serviceInstance;
        }
        #endregion
        
        #region IServiceProvider implementation
        
        /// <summary>
        /// Returns a single instance of the already initialized service.
        /// </summary>
        /// <param name="serviceType">The service type.</param>
        /// <returns>Returns a single instance of the already initialized service.</returns>
        public object GetService(Type serviceType) {
            // serviceType is never checked, so every request gets this same domain service object,
            // including requests for unrelated types. Callers that probe for optional services
            // will receive it instead of null.
            return this.instance;
        }
        #endregion
    }
}
#pragma warning restore 1591
