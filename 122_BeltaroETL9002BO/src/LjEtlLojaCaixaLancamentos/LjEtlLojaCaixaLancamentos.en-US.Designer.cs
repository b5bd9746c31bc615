namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    #region Classes

    /// <summary>
    /// Class that implements the <see cref="System.IServiceProvider" /> interface for providing this domain service instance.
    /// </summary>
    public class LjEtlLojaCaixaLancamentosServiceProvider : System.IServiceProvider
    {
        private LjEtlLojaCaixaLancamentosDomainService instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlLojaCaixaLancamentosServiceProvider" /> class.
        /// </summary>
        /// <param name="serviceInstance">
        /// The domain service instance that this service provider will return.
        /// </param>
        public LjEtlLojaCaixaLancamentosServiceProvider(LjEtlLojaCaixaLancamentosDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Returns the domain service instance, whatever type is requested.
        /// </summary>
        /// <param name="serviceType">The type of service requested.</param>
        /// <returns>The service instance.</returns>
        public object GetService(System.Type serviceType)
        {
            return this.instance;
        }
    }

    #endregion
}

#pragma warning restore 1591
