/*
 * Wraps one LjEtlLogDomainService as an IServiceProvider, so code that resolves services through
 * that interface gets the same domain service.
 */
using System;
using Beltaro.ETL9002.BO.LjEtlLog;

namespace Beltaro.ETL9002.BO.LjEtlLog
{
    public class LjEtlLogServiceProvider : IServiceProvider
    {
        private LjEtlLogDomainService instance;

        public LjEtlLogServiceProvider(LjEtlLogDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so every request, whatever type it names, returns the
            // instance given to the constructor.
            return instance;
        }
    }
}
