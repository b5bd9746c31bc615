/*
 * Acts as an IServiceProvider that returns the one domain service instance given to its
 * constructor, whatever type is asked for.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS 
{
    public class VisoesNFCeDSServiceProvider : System.IServiceProvider
    {
        private VisoesNFCeDSDomainService instance;

        public VisoesNFCeDSServiceProvider(VisoesNFCeDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // serviceType is ignored, so every request gets this same instance, even for unrelated
            // types.
            return instance;
        }

    }
}
