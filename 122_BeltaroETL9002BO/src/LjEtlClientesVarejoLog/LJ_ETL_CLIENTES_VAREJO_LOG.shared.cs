/*
 * Supplies an authorization attribute that admits every caller and a service provider that returns
 * one domain service instance captured at construction. The provider wraps an existing service
 * object, and every later lookup returns that same object, so the caller decides which instance is
 * shared.
 */
using System;
using System.ComponentModel.DataAnnotations;

/*
 This file contains domain service authorization class and service provider functionality.
*/

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoLog
{
    using System;
    using Beltaro.Data;

    /// <summary>
    /// Custom authorization attribute should be used for providing LjEtlClientesVarejoLogDomainService authorization logic
    /// This attribute should be applied for LjEtlClientesVarejoLogDomainService class
    /// </summary>
    public class LjEtlClientesVarejoLogDomainServiceCustomAuthorizationAttribute
        : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both the principal and the context and grants access in every case, even when
        /// the principal is null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Domain service factory for LjEtlClientesVarejoLogDomainService
    /// This factory returns the domain service instance it was created with.
    /// </summary>
    public class LjEtlClientesVarejoLogServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set only by the constructor and never replaced afterwards; it stays null if null was
        /// passed in.
        /// </summary>
        private LjEtlClientesVarejoLogDomainService instance;

        public LjEtlClientesVarejoLogServiceProvider(LjEtlClientesVarejoLogDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The requested type is never checked, so any type, including null, yields the stored
        /// instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
