/*
 * Serves one domain service object, supplied at construction, as the answer to every service
 * request.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlReservaTipo
{
    public class LjEtlReservaTipoServiceProvider : IServiceProvider
    {
        LjEtlReservaTipoDomainService instance;

        public LjEtlReservaTipoServiceProvider(LjEtlReservaTipoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request returns the same stored object.
            return instance;
        }
    }
}
