/*
 * Grants insert, update, delete and query checks on the DadosTesteFimAFimSAT, DadosTipoEnvio,
 * DadosVeicTransp, DadosVendaSAT and DadosXml entities without any condition. Each class overrides
 * IsAuthorized to return AuthorizationResult.Allowed, reading neither the principal nor the
 * authorization context, so a null for either still yields Allowed. Unlike the Auto classes, these
 * call no authorization service, read no headers, hold no field and offer no Authorize method.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Its name matches an Auto class apart from the Auto suffix, but the two are separate types
	/// and this one never calls the other.
	/// </summary>
	public class DadosTesteFimAFimSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Allowed is returned before anything is examined, so no principal, role or header can
			// change the outcome.
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosTesteFimAFimSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query on DadosTesteFimAFimSAT is granted here regardless of what the Auto query check would
	/// decide.
	/// </summary>
	public class DadosTesteFimAFimSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosTipoEnvioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert on DadosTipoEnvio is always allowed; the outcome has no dependency on the request.
	/// </summary>
	public class DadosTipoEnvioInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosTipoEnvioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosTipoEnvioQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns the shared Allowed result, so every call gives the same answer.
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosVeicTranspUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert on DadosVeicTransp is granted unconditionally.
	/// </summary>
	public class DadosVeicTranspInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosVeicTranspDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosVeicTranspQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update on DadosVendaSAT is granted unconditionally. Any real check for this action lives
	/// only in the Auto class of the same name.
	/// </summary>
	public class DadosVendaSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosVendaSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosVendaSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosVendaSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update on DadosXml is granted for every caller, including one whose principal is null.
	/// </summary>
	public class DadosXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return  AuthorizationResult.Allowed;
		}
	}

	public class DadosXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Same unconditional grant as the other classes, for query on DadosXml.
			return  AuthorizationResult.Allowed;
		}
	}
}
