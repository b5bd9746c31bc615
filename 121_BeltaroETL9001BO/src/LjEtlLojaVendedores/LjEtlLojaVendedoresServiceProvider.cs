using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    /// <summary>
    /// Implementação básica de IServiceProvider
    /// </summary>
    public class LjEtlLojaVendedoresServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Referência à instância serviço
        /// </summary>
        private LjEtlLojaVendedoresDomainService instance;

        /// <summary>
        /// Retorna o serviço passado no construtor quando requisitado
        /// </summary>
        /// <param name="serviceInstance">Instância serviço a se utilizar</param>
        public LjEtlLojaVendedoresServiceProvider(LjEtlLojaVendedoresDomainService serviceInstance)
        {
            // No null check is made here; a null argument is stored and then returned from every
            // GetService call.
            instance = serviceInstance;
        }

        /// <summary>
        /// Retorna o serviço passado no construtor
        /// </summary>
        /// <param name="serviceType">Tipo a ser retornado</param>
        /// <returns>Instância do serviço LjEtlLojaVendedoresDomainService</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never examined, so every request, whatever type it names, gets this
            // same shared instance; callers that cast the result to another type will fail at the
            // cast.
            return instance;
        }
    }
}
