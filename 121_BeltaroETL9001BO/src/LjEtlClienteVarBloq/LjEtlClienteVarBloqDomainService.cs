/*
 * Holds two helpers for the ClienteVarBloq domain service: an authorization attribute that always
 * allows access, and a service provider that hands back one domain service instance.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.Dynamic;
using Beltaro.Data;
using BusLogic = Beltaro.ETL9001.BO.LjEtlClienteVarBloq;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarBloq
{
	#region CustomAutorizationAttribute
	public class LjEtlClienteVarBloqDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// No check is made; every call is allowed.
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region Domain Services

	public class LjEtlClienteVarBloqServiceProvider : IServiceProvider
	{
		private LjEtlClienteVarBloqDomainService instance;

		public LjEtlClienteVarBloqServiceProvider(LjEtlClienteVarBloqDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		/// <summary>
		/// The requested type is ignored, so any lookup, including the attribute's GetService call,
		/// returns the wrapped instance.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return this.instance;
		}
	}
	#endregion
}
