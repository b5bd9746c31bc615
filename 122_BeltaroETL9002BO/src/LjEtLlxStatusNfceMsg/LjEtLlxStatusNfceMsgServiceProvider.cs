/*
 * Wraps one domain service instance as an IServiceProvider that returns it for every request.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg {
    public class LjEtLlxStatusNfceMsgServiceProvider : IServiceProvider {
        private LjEtLlxStatusNfceMsgDomainService instance;

        public LjEtLlxStatusNfceMsgServiceProvider(LjEtLlxStatusNfceMsgDomainService serviceInstance) {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            // serviceType is ignored, so any requested type gets this same instance.
            return instance;
        }
    }
}
