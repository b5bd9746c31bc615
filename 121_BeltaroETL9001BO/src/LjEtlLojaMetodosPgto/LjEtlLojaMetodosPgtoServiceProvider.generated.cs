namespace Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto {
    using System;
    
    /// <summary>
    /// Provides a simple implementation of the IServiceProvider interface to be
    /// used to pass a service instance to the domain service factory at design time.
    /// </summary>
    public class LjEtlLojaMetodosPgtoServiceProvider : IServiceProvider {
        
        private Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto.LjEtlLojaMetodosPgtoDomainService instance;
        
        /// <summary>
        /// Initializes a new instance of the LjEtlLojaMetodosPgtoServiceProvider class.
        /// </summary>
        /// <param name="serviceInstance">A LjEtlLojaMetodosPgtoDomainService instance to be used at design time.</param>
        public LjEtlLojaMetodosPgtoServiceProvider(LjEtlLojaMetodosPgtoDomainService serviceInstance) {
            // The constructor performs no null check, so a null argument is stored and later
            // returned from every lookup.
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// serviceType is ignored: every request, for any type, returns the same stored instance,
        /// so callers must be ready to receive this domain service or null whatever type they ask
        /// for.
        /// </summary>
        public object GetService(System.Type serviceType) {
            return this.instance;
        }
    }
}
