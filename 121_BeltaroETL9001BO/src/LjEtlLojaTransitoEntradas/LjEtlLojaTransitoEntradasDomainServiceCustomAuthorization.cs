/*
 * Authorization attribute for domain service classes that can be applied more than once to a
 * class; its IsAuthorized override returns Allowed without reading the principal or the
 * authorization context.
 */
using System;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public partial class LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
