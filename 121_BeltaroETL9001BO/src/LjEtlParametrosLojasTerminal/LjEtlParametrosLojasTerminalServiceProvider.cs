/*
 * Wraps one domain service so it can be handed out through IServiceProvider, returning that same
 * object for every lookup.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal {
    public class LjEtlParametrosLojasTerminalServiceProvider : IServiceProvider {
        private LjEtlParametrosLojasTerminalDomainService instance;
        public LjEtlParametrosLojasTerminalServiceProvider(LjEtlParametrosLojasTerminalDomainService serviceInstance) {
            instance = serviceInstance;
        }
        /// <summary>
        /// The requested type is ignored, so any type gets the stored instance, or null if the
        /// constructor received null.
        /// </summary>
        public object GetService(Type serviceType) {
            return instance;
        }
    }
}
