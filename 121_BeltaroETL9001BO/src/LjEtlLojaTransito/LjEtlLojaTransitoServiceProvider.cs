/*
 * Implements IServiceProvider as a fixed lookup that always yields the one domain service passed
 * to the constructor.
 */
using System;
namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    public class LjEtlLojaTransitoServiceProvider : IServiceProvider
    {
        private LjEtlLojaTransitoDomainService instance;

        public LjEtlLojaTransitoServiceProvider(LjEtlLojaTransitoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets this same object, or null if the
            // constructor received null.
            return instance;
        }
    }
}
