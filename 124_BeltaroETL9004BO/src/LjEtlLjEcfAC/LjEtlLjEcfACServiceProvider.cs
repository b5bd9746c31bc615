using System;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    /// <summary>
    /// Service provider that allows access to the service layer used by domain service
    /// </summary>
    public class LjEtlLjEcfACServiceProvider : IServiceProvider
    {
        private LjEtlLjEcfACDomainService instance;

        /// <summary>
        /// The instance is stored as given, so a null argument makes GetService return null for
        /// every type.
        /// </summary>
        public LjEtlLjEcfACServiceProvider(LjEtlLjEcfACDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        #region IServiceProvider Members

        /// <summary>
        /// Returns instance of the domain service
        /// </summary>
        /// <returns>Instance of the domain service</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, even for an unrelated type, gets the same
            // instance; callers must not rely on a null return to detect an unsupported service.
            return this.instance;
        }
        #endregion IServiceProvider Members
    }
}
