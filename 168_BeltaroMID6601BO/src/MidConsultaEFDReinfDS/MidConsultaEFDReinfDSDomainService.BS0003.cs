/*
 * Holds one domain service given at construction and returns it from every GetService call, so
 * code that takes an IServiceProvider can reach that service.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Security;


namespace Beltaro.MID6601.BO.MidConsultaEFDReinfDS {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// Provider que devolve sempre a instância do DomainService.
    /// </summary>
    public class MidConsultaEFDReinfDSServiceProvider : IServiceProvider
    {
        private MidConsultaEFDReinfDSDomainService instance;

        public MidConsultaEFDReinfDSServiceProvider(MidConsultaEFDReinfDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so any type gets this object, or null if the
            // constructor received null.
            return (object)this.instance;
        }
    }
}
