/*
 * Exposes one domain service instance through IServiceProvider.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    public class LjEtlLojaReservaServiceProvider : IServiceProvider
    {
        private LjEtlLojaReservaDomainService instance = null;

        public LjEtlLojaReservaServiceProvider(LjEtlLojaReservaDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request returns the instance given to the
            // constructor, or null if null was passed.
            return instance;
        }
    }
}
