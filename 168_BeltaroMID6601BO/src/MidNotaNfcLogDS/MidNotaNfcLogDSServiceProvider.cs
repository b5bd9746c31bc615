/*
 * Wraps one domain service object so that any request to this service provider returns that same
 * object.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using System.Web;

namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    public class MidNotaNfcLogDSServiceProvider : IServiceProvider
    {
        private MidNotaNfcLogDSDomainService instance;
        public MidNotaNfcLogDSServiceProvider(MidNotaNfcLogDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// The requested type is ignored, so every call returns the object passed to the
        /// constructor, or null if null was passed.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
