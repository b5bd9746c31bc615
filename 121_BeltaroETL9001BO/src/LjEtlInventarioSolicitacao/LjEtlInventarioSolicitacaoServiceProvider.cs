namespace Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao {
    using System;
    
    
    /// <summary>
    /// Service Provider for the LjEtlInventarioSolicitacaoDomainService
    /// </summary>
    public class LjEtlInventarioSolicitacaoServiceProvider : IServiceProvider {
        
        private LjEtlInventarioSolicitacaoDomainService instance;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public LjEtlInventarioSolicitacaoServiceProvider(LjEtlInventarioSolicitacaoDomainService serviceInstance) {
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// Returns the service instance for the LjEtlInventarioSolicitacaoDomainService
        /// </summary>
        public object GetService(global::System.Type serviceType) {
            return this.instance;
        }
    }
}
