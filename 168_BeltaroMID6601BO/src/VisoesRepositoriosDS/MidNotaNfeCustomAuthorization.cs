/*
 * MidNotaNfe gets four AuthorizationAttribute subclasses, for Update, Insert, Delete and Query,
 * whose IsAuthorized overrides all return AuthorizationResult.Allowed. None of them reads
 * principal or authorizationContext or keeps fields, so the outcome is the same for every caller
 * and every call.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Security.Principal;
using System.Web;

/*
 * Descrição: 	Classe destinada a implementação da autorização dos métodos utilizados no projeto Beltaro.MID6601.BO.VisoesRepositoriosDS
 * Acesso para Update -> Auto-generated
 * Acesso para Insert -> Auto-generated
 * Acesso para Delete -> Auto-generated
 * Acesso para Query -> Auto-generated
 */

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	public class MidNotaNfeUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    { 
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
	}

	public class MidNotaNfeInsertCustomAuthorizationAttribute: AuthorizationAttribute
    { 
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns the shared Allowed value directly; the header-based check against
            // BeltaroAutorization.ValidateAuthorization is done in
            // MidNotaNfeInsertCustomAuthorizationAutoAttribute instead.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
	}

	public class MidNotaNfeDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    { 
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
	}

	public class MidNotaNfeQueryCustomAuthorizationAttribute: AuthorizationAttribute
    { 
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query permission is granted here without any check; null arguments take the same
            // path as real ones.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
	}
}
