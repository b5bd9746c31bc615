/*
 * Adapts one domain service instance to IServiceProvider, answering every service request with
 * that same instance.
 */
namespace Beltaro.ETL9004.BO.LjEtlProdutosImpostos {
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Odbc;
    using System.Data.Common;
    using System.Data.Entity;
    using Beltaro.Business.Tools;

    public class LjEtlProdutosImpostosServiceProvider : IServiceProvider
    {
        private LjEtlProdutosImpostosDomainService instance;

        public LjEtlProdutosImpostosServiceProvider(LjEtlProdutosImpostosDomainService serviceInstance)
        {
            // The argument is stored unchecked, so a null here makes every GetService call return
            // null.
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so a request for any type gets the stored instance, and
            // callers casting the result must expect that.
            return instance;
        }
    }
}
