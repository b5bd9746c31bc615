/*
 * Exposes one domain service object through IServiceProvider.
 */
using System;

namespace Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS
{
    public class MidNotaProcessoIncompletoDSServiceProvider : IServiceProvider
    {
        private MidNotaProcessoIncompletoDSDomainService instance;

        public MidNotaProcessoIncompletoDSServiceProvider(MidNotaProcessoIncompletoDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored: every request returns the same stored instance, even for
            // unrelated types.
            return this.instance;
        }
    }
}
