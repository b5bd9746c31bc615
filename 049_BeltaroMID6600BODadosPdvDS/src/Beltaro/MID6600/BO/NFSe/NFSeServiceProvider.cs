/*
 * Wraps one NFSeDomainService as an IServiceProvider so that code resolving services by type
 * receives that instance.
 */
using System;

namespace Beltaro.MID6600.BO.NFSe
{
    #region Custom domain context provider
    /// <summary>
    /// Beltaro.MID6600.BO.NFSe.NFSeServiceProvider class to enable a reusable OData service.
    /// </summary>
    public class NFSeServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set up instance
        /// </summary>
        /// <param name="serviceInstance">Domain service</param>
        public NFSeServiceProvider(NFSeDomainService serviceInstance)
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
            // serviceType is ignored: a request for typeof(NFSeDomainService), as the NFSe
            // authorization attributes make, returns the instance, and so does a request for any
            // other type.
            return instance;
        }
        private NFSeDomainService instance;
    }
    #endregion
}
