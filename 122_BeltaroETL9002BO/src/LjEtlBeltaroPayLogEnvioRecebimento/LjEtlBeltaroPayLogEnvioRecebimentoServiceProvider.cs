using System;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento
{
    /// <summary>
    /// Implementation of <see cref="IServiceProvider" /> that always returns
    /// the domain service instance it was given, whatever <see cref="Type"/> is requested.
    /// </summary>
    public class LjEtlBeltaroPayLogEnvioRecebimentoServiceProvider : global::System.IServiceProvider
    {
        private LjEtlBeltaroPayLogEnvioRecebimentoDomainService instance;
    
        public LjEtlBeltaroPayLogEnvioRecebimentoServiceProvider(LjEtlBeltaroPayLogEnvioRecebimentoDomainService serviceInstance)
        {
            // No null check, so a null argument makes GetService return null.
            this.instance = serviceInstance;
        }
    
        public global::System.Object GetService(global::System.Type serviceType)
        {
            // Ignoring serviceType breaks the IServiceProvider contract of returning null for
            // unknown types; every caller, whatever it asks for, receives this domain service.
            return this.instance;
        }
    }
}
