/*
 * Wraps one domain service object, given at construction, behind the standard IServiceProvider
 * lookup.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaCaixaTipos
{
    public class LjEtlLojaCaixaTiposServiceProvider : IServiceProvider
    {
        private LjEtlLojaCaixaTiposDomainService instance;

        public LjEtlLojaCaixaTiposServiceProvider(LjEtlLojaCaixaTiposDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

       public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request gets that same object.
            return instance;
        }
    }
}
