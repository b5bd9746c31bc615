using System;

namespace Beltaro.ETL9001.BO.LjEtlLgpdFinalidade
{
    /// <summary>
    /// Classe que fica exposta para o serviço, para que se possa personalizar a exibição de dados.
    /// </summary>
    public class LjEtlLgpdFinalidadeServiceProvider : IServiceProvider
    {
        private LjEtlLgpdFinalidadeDomainService instance;
        /// <summary>
        /// Este construtor mantém a instância DomainService.
        /// </summary>
        public LjEtlLgpdFinalidadeServiceProvider(LjEtlLgpdFinalidadeDomainService serviceInstance)
        {
            // No null check here; the instance is stored as given and shared by every later
            // GetService call.
            instance = serviceInstance;

        }
        #region IServiceProvider Members
        /// <summary>
        /// Retorna a instância do DomainService.
        /// </summary>
        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so every request, whatever type is asked for, gets
            // this same domain service instance, or null if the constructor received null.
            return instance;
        }
        #endregion
    }
}
