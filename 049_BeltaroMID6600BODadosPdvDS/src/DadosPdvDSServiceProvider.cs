using System;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Custom domain context provider
    /// <summary>
    /// Hands the DadosPdvDS domain service to the authorization context (DadosPdvDSDomainService.Initialize),
    /// so the service's custom checks find it and read its headers.
    /// </summary>
    public class DadosPdvDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set up instance
        /// </summary>
        /// <param name="serviceInstance">Domain service</param>
        public DadosPdvDSServiceProvider(DadosPdvDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        /// <summary>
        /// Returns the domain service instance, whatever service type is requested.
        /// </summary>
        /// <param name="serviceType">Service type</param>
        /// <returns>The domain service instance</returns>
        public object GetService(Type serviceType)
        {
            return instance;
        }
        private DadosPdvDSDomainService instance;
    }
    #endregion
}
