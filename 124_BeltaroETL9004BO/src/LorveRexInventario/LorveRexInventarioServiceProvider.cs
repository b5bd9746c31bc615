/*
 * Hands callers the single domain service given at construction through the standard
 * IServiceProvider lookup.
 */
using System;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    public class LorveRexInventarioServiceProvider : IServiceProvider
    {
        private LorveRexInventarioDomainService instance;

        public LorveRexInventarioServiceProvider(LorveRexInventarioDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, whatever type is asked for, gets the same
            // stored instance.
            return instance;
        }
    }
}
