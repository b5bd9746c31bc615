/*
 * Exposes one domain service object through IServiceProvider, so any code that resolves services
 * through that interface gets back the instance given to the constructor.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Data.Common;
using System.Security.Principal;
using System.Web.UI;
using Newtonsoft.Json.Linq;
using System.Security.Policy;
using Amazon;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
 

namespace Beltaro.MID6601.BO.MidNotaLoteMovEmailDS
{
    public class MidNotaLoteMovEmailDSServiceProvider : IServiceProvider
    {
        MidNotaLoteMovEmailDSDomainService instance;
        public MidNotaLoteMovEmailDSServiceProvider(MidNotaLoteMovEmailDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The serviceType argument is never read, so a request for any type returns the same
        /// stored domain service, or null if the constructor was given null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
