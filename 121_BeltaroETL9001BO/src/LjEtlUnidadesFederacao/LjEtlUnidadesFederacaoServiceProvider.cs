using System;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacao
{
    /// <summary>
    /// Provider que retorna o DomainService que herda da Service_Classe
    /// </summary>
    public class LjEtlUnidadesFederacaoServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set only in the constructor.
        /// </summary>
        private LjEtlUnidadesFederacaoDomainService instance;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LjEtlUnidadesFederacaoServiceProvider(LjEtlUnidadesFederacaoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Retorna o DomainService
        /// </summary>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, whatever type is asked for, gets this same
            // instance, or null if null was passed in.
            return instance;
        }
    }
}
