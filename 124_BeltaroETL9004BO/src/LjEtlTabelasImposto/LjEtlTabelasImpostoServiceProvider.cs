/*
 * Answers every IServiceProvider request with one domain service object, which is supplied to the
 * constructor and stored.
 */
using System;

namespace Beltaro.ETL9004.BO.LjEtlTabelasImposto
{
    using System.ComponentModel.DataAnnotations;

    /// public Classe ServiceProvider
    public class LjEtlTabelasImpostoServiceProvider : IServiceProvider
    {
        private LjEtlTabelasImpostoDomainService instance;
        public LjEtlTabelasImpostoServiceProvider(LjEtlTabelasImpostoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is never read, so any requested type gets the same stored instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }

}
