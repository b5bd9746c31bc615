using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlHistoricoVenda
{
    /// <summary>
    /// Classe para fornecer implementações específicas ao serviço.
    /// </summary>
    public class LjEtlHistoricoVendaServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Instância do serviço
        /// </summary>
        private LjEtlHistoricoVendaDomainService instance;

        /// <summary>
        /// Construtor que recebe a instância do serviço
        /// </summary>
        /// <param name="serviceInstance">Instância do serviço de domínio</param>
        public LjEtlHistoricoVendaServiceProvider(LjEtlHistoricoVendaDomainService serviceInstance)
        {
            // The reference is kept without a null check; a null argument makes every later lookup
            // return null.
            instance = serviceInstance;
        }

        /// <summary>
        /// Recupera a instância do serviço, qualquer que seja o tipo informado
        /// </summary>
        /// <param name="serviceType">Tipo de serviço necessário</param>
        /// <returns>Instância do serviço de domínio</returns>
        public object GetService(Type serviceType)
        {
            // The requested type is never examined, so every call returns the same domain service,
            // even for types it does not implement; callers that cast the result rely on asking
            // only for types this instance satisfies.
            return this.instance;
        }
    }
}
