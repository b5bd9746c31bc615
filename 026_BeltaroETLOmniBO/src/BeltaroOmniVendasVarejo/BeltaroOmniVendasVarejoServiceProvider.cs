/*
 * Implements IServiceProvider by returning the one domain service object passed to the constructor
 * for every request.
 */
using System;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    public class BeltaroOmniVendasVarejoServiceProvider : IServiceProvider
    {
        private BeltaroOmniVendasVarejoDomainService instance;

        public BeltaroOmniVendasVarejoServiceProvider(BeltaroOmniVendasVarejoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so any requested type, even null, gets this
            // same instance.
            return this.instance;
        }
    }
}
