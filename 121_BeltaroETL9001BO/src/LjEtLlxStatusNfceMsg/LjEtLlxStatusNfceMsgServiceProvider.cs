/*
 * Holds one domain service instance and hands that same object back from every service lookup,
 * whatever type is asked for.
 */
using System;
namespace Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg
{
    public class LjEtLlxStatusNfceMsgServiceProvider : IServiceProvider
    {
        private LjEtLlxStatusNfceMsgDomainService instance;
        public LjEtLlxStatusNfceMsgServiceProvider(LjEtLlxStatusNfceMsgDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // serviceType is never checked, so callers get this instance even for unrelated types.
            return this.instance;
        }
    }
}
