/*
 * Supplies one domain service instance, fixed at construction, as the answer to every service
 * request.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio
{
    public class LjEtlLojaSaidasRomaneioServiceProvider : IServiceProvider
    {
        private LjEtlLojaSaidasRomaneioDomainService instance;

        public LjEtlLojaSaidasRomaneioServiceProvider(LjEtlLojaSaidasRomaneioDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so callers receive this same object, or null if null
            // was passed in, whatever they ask for.
            return this.instance;
        }
    }
}
