/*
 * Wraps one domain service instance supplied at construction and returns it from every GetService
 * request.
 */
using System;
using Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao
{
    public class LjEtlCtbLxNaturezaOperacaoServiceProvider : IServiceProvider
    {
        private LjEtlCtbLxNaturezaOperacaoDomainService instance;

        public LjEtlCtbLxNaturezaOperacaoServiceProvider(LjEtlCtbLxNaturezaOperacaoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type, even null, yields the same stored
            // instance.
            return this.instance;
        }
    }
}
