/*
 * Authorization attribute for RIA Services domain operations that can be placed on classes or
 * methods, and more than once on each; IsAuthorized returns Allowed without examining the
 * principal or the context.
 */
using System;
using Beltaro.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
	public partial class LojaEntradasQueryCustomAuthorization : AuthorizationAttribute{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
