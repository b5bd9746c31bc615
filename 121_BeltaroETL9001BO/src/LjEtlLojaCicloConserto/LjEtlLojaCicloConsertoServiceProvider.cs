/*
 * Exposes one domain service object through IServiceProvider and returns that same object for
 * every request.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaCicloConserto
{
    public class LjEtlLojaCicloConsertoServiceProvider : IServiceProvider
    {
        LjEtlLojaCicloConsertoDomainService instance;
        public LjEtlLojaCicloConsertoServiceProvider(LjEtlLojaCicloConsertoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so a request for any type gets this stored instance.
            return instance;
        }
    }
}
