/*
 * Hands out a single domain service instance through IServiceProvider, returning that same object
 * whatever service type is requested.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaCicloConserto
{
    public class LjEtlLojaCicloConsertoServiceProvider : IServiceProvider
    {
        private LjEtlLojaCicloConsertoDomainService instance;

        public LjEtlLojaCicloConsertoServiceProvider(LjEtlLojaCicloConsertoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so even unrelated types receive this instance.
            return instance;
        }
    }
}
