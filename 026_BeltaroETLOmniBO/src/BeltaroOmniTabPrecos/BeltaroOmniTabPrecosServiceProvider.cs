/*
 * Wraps one domain service as an IServiceProvider, so any lookup through it yields that same
 * instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos {
    public class BeltaroOmniTabPrecosServiceProvider : IServiceProvider
    {
        private BeltaroOmniTabPrecosDomainService instance = null;

        public BeltaroOmniTabPrecosServiceProvider(BeltaroOmniTabPrecosDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored, so every request returns the stored instance, whatever type is
        /// asked for.
        /// </summary>
        public object GetService(Type serviceType)
        {

            return this.instance;
        }

    }
}
