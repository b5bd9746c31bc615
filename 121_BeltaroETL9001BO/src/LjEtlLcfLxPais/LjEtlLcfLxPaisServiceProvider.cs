using System;
namespace Beltaro.ETL9001.BO.LjEtlLcfLxPais
{
    /// <summary>
    /// Classe de Provedor de Serviço do BO LjEtlLcfLxPais
    /// </summary>
    public class LjEtlLcfLxPaisServiceProvider : IServiceProvider
    {
        private LjEtlLcfLxPaisDomainService instance;

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="serviceInstance">Instância do Serviço</param>
        public LjEtlLcfLxPaisServiceProvider(LjEtlLcfLxPaisDomainService serviceInstance)
        {
            // The reference is stored as given, without a null check.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Retorna o Serviço
        /// </summary>
        /// <param name="serviceType">Tipo do Serviço</param>
        public object GetService(Type serviceType)
        {
            // serviceType is never examined: every request, whatever type it asks for, receives
            // the same instance, including null when the provider was built with null.
            return this.instance;
        }
    }
}
