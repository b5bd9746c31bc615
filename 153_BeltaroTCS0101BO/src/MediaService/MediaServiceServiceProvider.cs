namespace Beltaro.TCS0101.BO.MediaService
{
    using System;

    /// <summary>
    /// Exposes one MediaServiceDomainService instance through IServiceProvider (its authorization context).
    /// </summary>
    public class MediaServiceServiceProvider : IServiceProvider
    {
        private MediaServiceDomainService instance;

        public MediaServiceServiceProvider(MediaServiceDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
