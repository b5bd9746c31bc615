/*
 * Exposes one domain service instance through IServiceProvider, returning the constructor's
 * argument for every request.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfeDS 
{
    public class MidConsultaResumidaNfeDSServiceProvider : IServiceProvider
    {
        private MidConsultaResumidaNfeDSDomainService instance;

        public MidConsultaResumidaNfeDSServiceProvider(MidConsultaResumidaNfeDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type yields this same stored object, or
            // null if null was passed in.
            return instance;
        }
    }
}
