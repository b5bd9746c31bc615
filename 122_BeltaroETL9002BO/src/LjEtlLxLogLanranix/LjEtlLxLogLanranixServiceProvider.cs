using System;
using Beltaro.ETL9002.BO.LjEtlLxLogLanranix;

namespace Beltaro.ETL9002.BO.LjEtlLxLogLanranix
{
    /// <summary>
    /// Retorna o serviço de domínio do Entity Framework assim como requisitado.
    /// </summary>
    public class LjEtlLxLogLanranixServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Fixed at construction, so every caller shares this one domain service.
        /// </summary>
        private readonly LjEtlLxLogLanranixDomainService instance;

        /// <summary>
        /// Construtor do provider do DomainContextFactory.
        /// </summary>
        /// <param name="serviceInstance">Instância do domain service que será utilizada no contexto.</param>
        public LjEtlLxLogLanranixServiceProvider(LjEtlLxLogLanranixDomainService serviceInstance)
        {
            // The argument is not checked; if null is passed, GetService returns null for every
            // request.
            instance = serviceInstance;
        }

        /// <summary>
        /// Realiza a obtenção do serviço.
        /// </summary>
        /// <param name="serviceType">Tipo do Domain Service requisitado. Utilizado apenas para garantir
        /// o contrato do método.</param>
        /// <returns>Retorna a instância do domain service.</returns>
        public object GetService(Type serviceType)
        {
            // Returns the same instance whatever serviceType asks for, even an unrelated type, so
            // callers get no null to signal an unsupported service.
            return instance;
        }
    }
}
