/*
 * Wraps one domain service object given at construction as an IServiceProvider, so any service
 * lookup receives that same object.
 */
using System;
using System.Data.Entity;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlParametrosLojasTerminal
{
    public class LjEtlParametrosLojasTerminalServiceProvider : IServiceProvider
    {
        private LjEtlParametrosLojasTerminalDomainService instance;

        public LjEtlParametrosLojasTerminalServiceProvider(LjEtlParametrosLojasTerminalDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is never checked, so every call returns the stored instance, even
            // null if null was passed in.
            return instance;
        }
    }
}
