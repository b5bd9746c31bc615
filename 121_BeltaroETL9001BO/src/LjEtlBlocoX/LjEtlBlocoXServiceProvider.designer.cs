using System;

namespace Beltaro.ETL9001.BO.LjEtlBlocoX
{
    public class LjEtlBlocoXServiceProvider : IServiceProvider
    {
        private LjEtlBlocoXDomainService instance;

        public LjEtlBlocoXServiceProvider(LjEtlBlocoXDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            return instance;
        }
    }
}
