/*
 * Declares four AuthorizationAttribute subclasses named for update, insert, delete and query on
 * TcsParametroValorVariacao, each overriding IsAuthorized to return AuthorizationResult.Allowed
 * unconditionally. They share no state, need no call order and never reject a request.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    public class TcsParametroValorVariacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Any restriction on this operation would go in this body; as written, both the
            // principal and the context are ignored.
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroValorVariacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroValorVariacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroValorVariacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
