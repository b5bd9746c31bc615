/*
 * Wraps one LjEtlPafDomainService instance as an IServiceProvider and returns it for every
 * request.
 */
#region

using System;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    public class LjEtlPafServiceProvider : IServiceProvider
    {
        #region Private N-Tier Service Instance

        private LjEtlPafDomainService instance;

        #endregion

        #region Constructor

        public LjEtlPafServiceProvider(LjEtlPafDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #endregion

        #region IServiceProvider Implementation

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so a request for any type gets this same stored
            // instance.
            return instance;
        }

        #endregion
    }
}
