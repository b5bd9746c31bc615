/*
 * Exposes one MonitorDomainService instance through IServiceProvider.
 */
using System;
namespace Beltaro.ETL9003.BO.Monitor
{
    public class MonitorServiceProvider : IServiceProvider
    {
        private MonitorDomainService instance;
        public MonitorServiceProvider(MonitorDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: every request returns the stored instance, even for
            // unrelated types.
            return this.instance;
        }
    }
}
