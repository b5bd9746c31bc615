/*
 * Matches LojaEntradasQueryCustomAuthorization in targets and repeatability, but this class is not
 * partial, so it cannot be extended in another file; IsAuthorized returns Allowed without
 * examining its arguments.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas {
    using System;
    using System.Data.SqlTypes;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    [AttributeUsageAttribute(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=true)]
    public class LojaEntradasQueryCustomAuthorizationAuto : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
