using System;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfcDS
{
    /// <summary>
    /// Hands the service's own instance to its authorization context, as the other services'
    /// providers do (the NFC-e summary service creates it in Initialize; the tree lacked it).
    /// </summary>
    public class MidConsultaResumidaNfcDSServiceProvider : IServiceProvider
    {
        private MidConsultaResumidaNfcDSDomainService instance;

        public MidConsultaResumidaNfcDSServiceProvider(MidConsultaResumidaNfcDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
