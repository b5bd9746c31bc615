namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using System;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;

    /// <summary>
    /// Provides a service to get instance of the domain service.
    /// </summary>
    public class LjEtlEntradasServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Domain service instance.
        /// </summary>
        private LjEtlEntradasDomainService instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlEntradasServiceProvider"/> class.
        /// </summary>
        /// <param name="serviceInstance">Domain service instance.</param>
        public LjEtlEntradasServiceProvider(LjEtlEntradasDomainService serviceInstance)
        {
            // The instance is stored as given and not checked, so a null argument makes every
            // later request return null.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Provides an object that defines how to obtain a requested service.
        /// </summary>
        /// <param name="serviceType">Type of service.</param>
        /// <returns>Service object.</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never read: every request, whatever its type, returns the same stored
            // instance, and never null for an unsupported type. Callers cannot tell an unsupported
            // request apart, so only the domain service should be resolved through this provider.
            return this.instance;
        }
    }
}
