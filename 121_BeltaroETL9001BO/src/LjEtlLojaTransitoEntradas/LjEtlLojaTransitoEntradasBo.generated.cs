namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
	using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    
    /// <summary>
    /// Class LjEtlLojaTransitoEntradasServiceProvider.
    /// Implements the <see cref="System.IServiceProvider" />
    /// </summary>
    /// <seealso cref="System.IServiceProvider" />
    public class LjEtlLojaTransitoEntradasServiceProvider : IServiceProvider
    {
        #region Fields
        /// <summary>
        /// The instance
        /// </summary>
        private LjEtlLojaTransitoEntradasDomainService instance;
        #endregion Fields
        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlLojaTransitoEntradasServiceProvider"/> class.
        /// </summary>
        /// <param name="serviceInstance">The service instance.</param>
        public LjEtlLojaTransitoEntradasServiceProvider(LjEtlLojaTransitoEntradasDomainService serviceInstance)
        {
            // The reference is kept as given, with no null check and no copy, so all lookups share
            // this same instance and any state it holds.
            this.instance = serviceInstance;
        }
        /// <summary>
        /// <para>Gets the service object of the specified type.</para>
        /// </summary>
        /// <returns><para>A service object of type <paramref name="serviceType" />.</para><para>-or-</para><para>null if there is no service object of type <paramref name="serviceType" />.</para></returns>
        /// <param name="serviceType">An object that specifies the type of service object to get.</param>
        public object GetService(Type serviceType)
        {
            // serviceType is never checked: every request, whatever the type, gets this one domain
            // service, and the "null if there is no service object" case in the summary never
            // happens unless the constructor was given null. A caller asking for some other type
            // receives this object and fails only when it casts it.
            return this.instance;
        }
    }
}
