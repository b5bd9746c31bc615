/*
 * Wraps one domain service object as an IServiceProvider, so callers asking for any service get
 * that same object.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    using System;

    public class BeltaroOmniFIntClientesVarejoServiceProvider : IServiceProvider
    {
        private BeltaroOmniFIntClientesVarejoDomainService instance;

        public BeltaroOmniFIntClientesVarejoServiceProvider(BeltaroOmniFIntClientesVarejoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so every request returns the stored instance.
            return this.instance;
        }
    }
}
