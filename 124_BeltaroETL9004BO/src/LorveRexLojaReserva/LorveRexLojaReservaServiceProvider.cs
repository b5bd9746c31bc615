/*
 * Answers every service request with the single domain service instance passed to the constructor.
 */
using System;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    public class LorveRexLojaReservaServiceProvider : IServiceProvider
    {
        private LorveRexLojaReservaDomainService instance;

        public LorveRexLojaReservaServiceProvider(LorveRexLojaReservaDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        #region IServiceProvider Members

        /// <summary>
        /// The requested type is ignored, so each call returns that same stored instance, which is
        /// null if null was supplied.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }

        #endregion        
    }
}
