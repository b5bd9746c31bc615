namespace Beltaro.MID6601.BO.MidDownloadDS
{
    public class MidDownloadDSServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Set only by the constructor, so every call hands out this same object.
        /// </summary>
        private MidDownloadDSDomainService instance;
        
        public MidDownloadDSServiceProvider(MidDownloadDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// Ignores serviceType, so a request for any type returns this instance.
        /// </summary>
        public object GetService(System.Type serviceType)
        {
            return this.instance;
        }
    }
}
