namespace Beltaro.POS9502.BO.LjEtlPing
{
    using System;

    /// <summary>
    /// Service Provider class for returning a specific instance of the requested service
    /// </summary>
    public class LjEtlPingServiceProvider : IServiceProvider
    {
        private LjEtlPingDomainService instance;

        public LjEtlPingServiceProvider(LjEtlPingDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The requested type is ignored; every request returns the one domain service instance
        /// passed to the constructor, including null if that was null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
