using System;

namespace Beltaro.ETL9001.BO.LjEtlTiposPgto
{
	/// <summary>
	/// Implements the Service Provider Interface
	/// </summary>
	public class LjEtlTiposPgtoServiceProvider : IServiceProvider
    {
		LjEtlTiposPgtoDomainService instance;

        /// <summary>
        /// Initializes a new instance of the LjEtlTiposPgtoServiceProvider class
        /// </summary>
        /// <param name="serviceInstance">The domain service to be passed to the Service Provider</param>
        public LjEtlTiposPgtoServiceProvider(LjEtlTiposPgtoDomainService serviceInstance)
        {
            // The reference is stored as given, without a null check, and never replaced
            // afterwards.
            instance = serviceInstance;
        }

        /// <summary>
        /// Provides an instance of a service specified by the serviceType
        /// </summary>
        /// <param name="serviceType">Represents the type of service</param>
        /// <returns>An instance of the specified serviceType</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never inspected, so every request, including unrelated service types,
            // gets this same domain service instance, or null when the constructor received null.
            return instance;
        }
    }
}
