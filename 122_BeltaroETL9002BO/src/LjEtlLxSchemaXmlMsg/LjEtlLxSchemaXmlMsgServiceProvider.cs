/*
 * Exposes one domain service instance through IServiceProvider, handing back that same stored
 * object whatever type is requested.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg {
    public class LjEtlLxSchemaXmlMsgServiceProvider : IServiceProvider {
        private LjEtlLxSchemaXmlMsgDomainService instance;

        public LjEtlLxSchemaXmlMsgServiceProvider(LjEtlLxSchemaXmlMsgDomainService serviceInstance) {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            // serviceType is ignored, so callers get the constructor's argument for any type.
            return instance;
        }
    }
}
