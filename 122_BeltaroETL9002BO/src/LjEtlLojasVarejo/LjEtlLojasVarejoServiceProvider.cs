/*
 * Wraps one domain service instance so it can be handed out through the standard IServiceProvider
 * interface.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojasVarejo
{
    using System;

    /// <summary>
    /// Provedor de serviços para o domínio
    /// </summary>
    public class LjEtlLojasVarejoServiceProvider : IServiceProvider
    {
        private LjEtlLojasVarejoDomainService instance;

        public LjEtlLojasVarejoServiceProvider(LjEtlLojasVarejoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so every request returns the same stored instance, even for
            // unrelated types.
            return this.instance;
        }
    }
}
