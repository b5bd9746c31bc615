/*
 * Wraps the domain service given to the constructor as an IServiceProvider, so every lookup
 * returns that one object.
 */
using System;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE01
{
    public class LjEtlLxImpMfdE01ServiceProvider : System.IServiceProvider
    {
        private LjEtlLxImpMfdE01DomainService instance;
        public LjEtlLxImpMfdE01ServiceProvider(LjEtlLxImpMfdE01DomainService serviceInstance)
        {
          instance = serviceInstance;
        }
        /// <summary>
        /// serviceType is never read, so any type, even null, yields the stored instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
