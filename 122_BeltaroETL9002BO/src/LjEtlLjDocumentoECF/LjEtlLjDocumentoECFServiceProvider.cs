/*
 * Implements IServiceProvider by holding the one domain service passed to its constructor and
 * returning it for every request.
 */
namespace Beltaro.ETL9002.BO.LjEtlLjDocumentoECF {
    #region Using Directives
    using System;
    #endregion
    
    public class LjEtlLjDocumentoECFServiceProvider : IServiceProvider
    {
        private LjEtlLjDocumentoECFDomainService instance;

        public LjEtlLjDocumentoECFServiceProvider(LjEtlLjDocumentoECFDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider Members
        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so any type, even an unrelated one, yields this
            // same instance, or null if null was passed in.
            return instance;
        }
        #endregion
    }
}
