/*
 * Acts as an IServiceProvider that holds one domain-service instance, given at construction, and
 * hands it out for any requested type.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDesconto
{
    public class LjEtlLojaMotivoDescontoServiceProvider : IServiceProvider
    {
        private LjEtlLojaMotivoDescontoDomainService instance;

        public LjEtlLojaMotivoDescontoServiceProvider(LjEtlLojaMotivoDescontoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so every request returns the same stored
            // instance, or null if null was passed in.
            return instance;
        }
    }
}
