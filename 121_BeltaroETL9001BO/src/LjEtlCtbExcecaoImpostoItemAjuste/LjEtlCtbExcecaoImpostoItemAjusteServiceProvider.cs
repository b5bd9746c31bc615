/*
 * Holds one domain service instance given at construction and returns it through the standard
 * IServiceProvider lookup.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

using Beltaro.ETL9001.BO;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    public class LjEtlCtbExcecaoImpostoItemAjusteServiceProvider : IServiceProvider
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService instance;

        public LjEtlCtbExcecaoImpostoItemAjusteServiceProvider(LjEtlCtbExcecaoImpostoItemAjusteDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored, so every request returns the same stored instance, which is null
        /// if the constructor got null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
