/*
 * Defines a class-level authorization attribute whose check allows every request, because the
 * override ignores both the caller's principal and the authorization context.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos {
    /// <summary>
    /// Atributo para validar a Autorização na classe <b>LjEtlProdutosTamanhosDomainService</b>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LjEtlProdutosTamanhosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// The principal and context are never read, so an unauthenticated or null principal gets
        /// the same Allowed result as any other.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
