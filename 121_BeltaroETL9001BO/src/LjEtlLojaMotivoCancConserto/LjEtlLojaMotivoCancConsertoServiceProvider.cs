/*
 * Wraps one domain service instance behind IServiceProvider: the constructor stores it, and
 * GetService hands that same object back on every call.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto
{
    using System;

    /// <summary>
    /// Provider de serviço do domain service LjEtlLojaMotivoCancConsertoDomainService
    /// </summary>
    public class LjEtlLojaMotivoCancConsertoServiceProvider : IServiceProvider
    {
        private LjEtlLojaMotivoCancConsertoDomainService instance;
        public LjEtlLojaMotivoCancConsertoServiceProvider(LjEtlLojaMotivoCancConsertoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // The serviceType argument is not checked, so every requested type gets this stored
            // instance.
            return this.instance;
        }
    }
}
