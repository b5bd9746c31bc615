using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos
{
    /// <summary>
    /// Represents a service-provider container for a service.
    /// </summary>
    public class LjEtlLojaMaquinaPosServiceProvider : IServiceProvider
    {
        private LjEtlLojaMaquinaPosDomainService instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlLojaMaquinaPosServiceProvider"/> class.
        /// </summary>
        /// <param name="serviceInstance">
        /// The service instance.
        /// </param>
        public LjEtlLojaMaquinaPosServiceProvider(LjEtlLojaMaquinaPosDomainService serviceInstance)
        {
            // The instance is stored as given, with no null check.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Retrieves a service from the service instance.
        /// </summary>
        /// <param name="serviceType">
        /// The type of the service to be retrieved.
        /// </param>
        /// <returns>
        /// Returns an instance of the requested type.
        /// </returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never examined, so every request gets this same instance whatever
            // type is asked for, and the result is null if the constructor was given null.
            return this.instance;
        }
    }
}
