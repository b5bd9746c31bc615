/*
 * Exposes a single MidVersaoDSDomainService instance through IServiceProvider and hands that same
 * instance back for any requested type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Channels;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601;
using Beltaro.MID6601.BO.MidVersaoDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidVersaoDS
{
    public class MidVersaoDSServiceProvider : IServiceProvider
    {
        private MidVersaoDSDomainService instance;

        public MidVersaoDSServiceProvider(MidVersaoDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is not checked, so a lookup for an unrelated type still returns
            // the domain service, or null if the constructor received null.
            return instance;
        }
    }
}
