/*
 * Defines sixteen authorization attributes for WCF RIA Services domain operations on four
 * price-related entity sets, with one attribute each for update, insert, delete and query. The
 * domain service framework calls an attribute's IsAuthorized override before it runs an operation
 * marked with that attribute. Returning AuthorizationResult.Allowed lets the operation proceed,
 * and any other result refuses it. Every override here returns Allowed without reading the
 * principal or the authorization context. The classes share no state and need no call order. They
 * also share no base helper, so a change to the checks has to be made in each class.
 */
using System.Security.Principal;
using System.Transactions;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos
{
    /// <summary>
    /// Marks update operations on LojaOperacoesVenda. Its override never refuses, so applying it
    /// labels the method but does not limit who may call it.
    /// </summary>
    public class LojaOperacoesVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor authorizationContext is read, so the result is the same for
        /// every caller, request and operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaOperacoesVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaOperacoesVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaOperacoesVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The fully qualified System.Security.Principal.IPrincipal is the same type as the
        /// imported IPrincipal used by the other overrides, so the signatures match.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allow unauthenticated queries to proceed.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The ProdutosPrecoCor attributes repeat the four-operation pattern, and each one passes every
    /// principal.
    /// </summary>
    public class ProdutosPrecoCorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosPrecoCorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The delete attribute returns Allowed like the others, so marked delete operations run for
    /// any caller.
    /// </summary>
    public class ProdutosPrecoCorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosPrecoCorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allow unauthenticated queries to proceed.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The ProdutosPrecos attributes are separate types from the ProdutosPrecoCor ones, so marking
    /// a method with one has no effect on operations guarded by the other.
    /// </summary>
    public class ProdutosPrecosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosPrecosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosPrecosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosPrecosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allow unauthenticated queries to proceed.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The TabelasPreco attributes complete the set of four entity groups, with the same
    /// unconditional result as the groups above.
    /// </summary>
    public class TabelasPrecoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TabelasPrecoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TabelasPrecoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The query attribute is the last override in the namespace, and it also returns Allowed
    /// whatever principal is supplied.
    /// </summary>
    public class TabelasPrecoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allow unauthenticated queries to proceed.
            return AuthorizationResult.Allowed;
        }
    }
}
