/*
 * Wraps one MidClientDsDomainService as a System.IServiceProvider that returns that same instance
 * for any requested type.
 */
using System.Data.Metadata.Edm;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidClientDs
{
    public class MidClientDsServiceProvider : System.IServiceProvider
    {
        private MidClientDsDomainService instance;

        public MidClientDsServiceProvider(MidClientDsDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // serviceType is ignored, and a null constructor argument makes every call return
            // null.
            return instance;
        }
    }
}
