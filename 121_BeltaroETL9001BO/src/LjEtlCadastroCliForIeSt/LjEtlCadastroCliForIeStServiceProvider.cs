/*
 * Hands out one domain service instance, supplied once through the constructor, as the provider's
 * only service.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt
{
    public class LjEtlCadastroCliForIeStServiceProvider : IServiceProvider
    {
        private LjEtlCadastroCliForIeStDomainService instance;

        public LjEtlCadastroCliForIeStServiceProvider(LjEtlCadastroCliForIeStDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// The requested type is never examined, so every lookup returns the stored instance, or
        /// null if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
