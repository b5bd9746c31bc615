namespace Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias
{
    /// <summary>
    /// Implements a domain service provider that always returns the supplied domain service instance.
    /// </summary>
    public class LjEtlFaturamentoSequenciasServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Set only once, by the constructor.
        /// </summary>
        private LjEtlFaturamentoSequenciasDomainService instance;

        public LjEtlFaturamentoSequenciasServiceProvider(LjEtlFaturamentoSequenciasDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider Members

        public object GetService(System.Type serviceType)
        {
            // serviceType is ignored, so every request, whatever type is asked for, gets this same
            // instance, or null if the constructor was given null.
            return instance;
        }

        #endregion
    }
}
