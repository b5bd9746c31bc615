/*
 * Grants every operation on four entity groups (LjEtlConferencia, LjEtlFilter, LjEtlMonitor and
 * LjEtlMonitorDetalhes) through one authorization attribute for each of update, insert, delete and
 * query. Each class overrides IsAuthorized from the DataAnnotations AuthorizationAttribute and
 * returns AuthorizationResult.Allowed without reading the principal or the authorization context.
 * The classes share no state and depend on no call order. The outcome for an operation therefore
 * depends only on which attribute decorates it and on that class's own body.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

	/// <summary>
	/// Applies to LjEtlConferencia updates. The caller's identity and roles are never examined, so
	/// every caller passes. A rule for this one operation belongs in this body alone, without
	/// touching the other fifteen classes.
	/// </summary>
	public class LjEtlConferenciaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither principal nor authorizationContext is read, so the answer never varies by user
        /// or by operation instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Insert of LjEtlConferencia follows the same rule: the result is Allowed for any principal.
	/// </summary>
	public class LjEtlConferenciaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Delete authorization for LjEtlConferencia likewise never rejects a caller.
	/// </summary>
	public class LjEtlConferenciaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Query authorization for LjEtlConferencia is unconditional, so it lets every read of that
	/// data through.
	/// </summary>
	public class LjEtlConferenciaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlDetails
    {
    }

	/// <summary>
	/// The LjEtlFilter group repeats the same four-way pattern, with each class returning Allowed
	/// independently of the others.
	/// </summary>
	public class LjEtlFilterUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlFilterInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlFilterDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlFilterQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// LjEtlMonitor operations follow the same pattern, and a change to one class affects only the
	/// operation it decorates.
	/// </summary>
	public class LjEtlMonitorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlMonitorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlMonitorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlMonitorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// LjEtlMonitorDetalhes operations close the set with the same unconditional Allowed result.
	/// </summary>
	public class LjEtlMonitorDetalhesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlMonitorDetalhesInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlMonitorDetalhesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Query for LjEtlMonitorDetalhes, the last of the sixteen attributes, also ignores both
	/// arguments.
	/// </summary>
	public class LjEtlMonitorDetalhesQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
